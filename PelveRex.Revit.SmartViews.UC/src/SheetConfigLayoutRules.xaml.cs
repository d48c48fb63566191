/*
 * WPF user control whose content comes entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SheetConfigLayoutRules.xaml
    /// </summary>
    public partial class SheetConfigLayoutRules : UserControl
    {
        public SheetConfigLayoutRules()
        {
            // Builds the element tree declared in XAML.
            InitializeComponent();
        }
    }
}
