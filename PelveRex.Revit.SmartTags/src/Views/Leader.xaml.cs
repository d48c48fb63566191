/*
 * WPF user control code-behind; the constructor only loads its markup.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.SmartTags.Views;

public partial class Leader : UserControl
{
    /// <summary>
    /// default ctor
    /// </summary>
    public Leader()
    {
        InitializeComponent();
    }
}
