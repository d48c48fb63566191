using System.Windows.Controls;

namespace PelveRex.Revit.SmartTags.Views;

/// <summary>
/// Interaction logic for CommonSettings.xaml
/// </summary>
public partial class CommonSettings : UserControl
{
    /// <summary>
    /// default ctor
    /// </summary>
    public CommonSettings()
    {
        // Builds the layout from CommonSettings.xaml; named elements are null before this call.
        InitializeComponent();
    }
}
