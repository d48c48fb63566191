/*
 * WPF user control whose layout lives in its XAML file.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            // Populates the control from that XAML.
            InitializeComponent();
        }
    }
}
