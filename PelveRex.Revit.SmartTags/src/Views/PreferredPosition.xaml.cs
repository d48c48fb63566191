using System.Windows.Controls;

namespace PelveRex.Revit.SmartTags.Views;

/// <summary>
/// Interaction logic for PreferredPosition.xaml
/// </summary>
public partial class PreferredPosition : UserControl
{
    /// <summary>
    /// default ctor
    /// </summary>
    public PreferredPosition()
    {
        // Loads PreferredPosition.xaml; named elements cannot be used before this call.
        InitializeComponent();
    }
}
