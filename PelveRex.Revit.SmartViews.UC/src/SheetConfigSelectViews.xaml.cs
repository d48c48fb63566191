/*
 * WPF user control with no code-behind logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SheetConfigSelectViews.xaml
    /// </summary>
    public partial class SheetConfigSelectViews : UserControl
    {
        public SheetConfigSelectViews()
        {
            // Creates the elements declared in XAML.
            InitializeComponent();
        }
    }
}
