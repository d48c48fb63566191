using System.Resources;
using System.Windows;
using System.Windows.Controls;
using PelveRex.CommonControls.HelperClasses;
using PelveRex.Wpf.Extensions;
using Ac.Mui;

namespace PelveRex.CommonControls.LoadFamilies;

public partial class MultiSelectItemsWithButtonControl
{
    public MultiSelectItemsWithButtonControl()
    {
        // Loads this control's markup. Named elements stay null until this call runs.
        InitializeComponent();
    }
}
