using System.Windows.Controls;

namespace PelveRex.BimTreeCore.UI.TreeOrganizerViews
{
    public partial class ItemSelectionUserControl : UserControl
    {
        public ItemSelectionUserControl()
        {
            InitializeComponent();
        }
    }
}
