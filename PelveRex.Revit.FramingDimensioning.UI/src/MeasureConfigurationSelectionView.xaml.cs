/*
 * WPF user control whose content comes entirely from its paired XAML markup.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            // Loads that markup into this control.
            InitializeComponent();
        }
    }
}
