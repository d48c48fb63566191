/*
 * Code-behind holding only the XAML-loading constructor of a user control.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleDetailsView : UserControl
    {
        public MeasureRuleDetailsView()
        {
            // Applies the markup to this instance.
            InitializeComponent();
        }
    }
}
