/*
 * WPF user control; all of its layout and content are declared in XAML.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SmartViewsConfigurationUC.xaml
    /// </summary>
    public partial class SmartViewsConfigurationUC : UserControl
    {
        public SmartViewsConfigurationUC()
        {
            // Loads the XAML-defined elements.
            InitializeComponent();
        }
    }
}
