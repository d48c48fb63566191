/*
 * WPF user control; everything it shows is defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelveRex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            // Without this call the control renders empty.
            InitializeComponent();
        }
    }
}
