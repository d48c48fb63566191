/*
 * WPF user control code-behind with no logic beyond construction.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.SmartTags.Views;

public partial class PositionCorrection : UserControl
{
    /// <summary>
    /// default ctor
    /// </summary>
    public PositionCorrection()
    {
        // Builds the content declared in the control's markup.
        InitializeComponent();
    }
}
