/*
 * Code-behind for a WPF user control with no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelveRex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            // Builds the element tree from the XAML.
            InitializeComponent();
        }
    }
}
