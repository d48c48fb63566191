using System.Windows.Controls;

namespace PelveRex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize
{
    public FilterSetUserControlFixedSize()
    {
        // Loads the markup. Named elements are unavailable until this call returns.
        InitializeComponent();
    }
}
