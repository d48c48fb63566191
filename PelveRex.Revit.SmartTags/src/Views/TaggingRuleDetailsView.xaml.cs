/*
 * WPF user control code-behind whose constructor only loads its markup.
 */
using System.Windows.Controls;

namespace PelveRex.Revit.SmartTags.Views;

public partial class TaggingRuleDetailsView : UserControl
{
    /// <summary>
    /// default ctor
    /// </summary>
    public TaggingRuleDetailsView()
    {
        // Named markup elements are available only after this call.
        InitializeComponent();
    }
}
