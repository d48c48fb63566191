/*
 * WPF user control that only loads its XAML-declared content.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.SmartViews.UC
{
    /// <summary>
    /// Interaction logic for SmartViewsDetailViewUC.xaml
    /// </summary>
    public partial class SmartViewsDetailViewUC : UserControl
    {
        public SmartViewsDetailViewUC()
        {
            // Named elements are usable only after this.
            InitializeComponent();
        }
    }
}
