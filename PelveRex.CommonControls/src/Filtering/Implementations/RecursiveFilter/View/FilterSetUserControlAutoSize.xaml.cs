using System.Windows.Controls;

namespace PelveRex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize
{
    public FilterSetUserControlAutoSize()
    {
        // Builds the element tree from markup. Named fields are null before this.
        InitializeComponent();
    }
}
