using System.Windows.Controls;
using System.Windows;

namespace PelveRex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterRuleUserControl
{
    public FilterRuleUserControl()
    {
        // Loads the markup. Named elements of this control exist only after this call.
        InitializeComponent();
    }
}
