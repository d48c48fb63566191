/*
 * WPF user control code-behind whose constructor only loads the content declared in its XAML
 * markup.
 */
using System.Windows.Controls;

namespace PelveRex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Creates the markup-declared elements, so named elements cannot be used before this
            // call.
            InitializeComponent();
        }
    }
}
