using System.Windows.Controls;

namespace PelveRex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl
{
    public FilterSetUserControl()
    {
        // The markup must load here before any named element is accessed.
        InitializeComponent();
    }
}
