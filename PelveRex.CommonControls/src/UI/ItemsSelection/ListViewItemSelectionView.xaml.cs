/*
 * WPF user control code-behind; its constructor only loads the control's XAML markup.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls;

namespace PelveRex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для ListViewItemSelectionView.xaml
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Assigns fields for named markup elements, so run it before touching any of them.
            InitializeComponent();
        }
    }
}
