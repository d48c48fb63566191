using System.Windows.Controls;

namespace PelveRex.Revit.SmartTags.Views;

/// <summary>
/// Interaction logic for TagType.xaml
/// </summary>
public partial class TagType : UserControl {
    /// <summary>
    /// standart ctor
    /// </summary>
    public TagType() {
        // Loads TagType.xaml content; code using named elements must follow this call.
        InitializeComponent();
    }
} 
