using System.Windows.Controls;

namespace PelveRex.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
