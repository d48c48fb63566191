using System.Windows.Controls;

namespace PelveRex.BimTreeCore.UI.QuickHide.Views
{
    public partial class QuickHideTreeView : UserControl
    {
        public QuickHideTreeView()
        {
            InitializeComponent();
        }
    }
}
