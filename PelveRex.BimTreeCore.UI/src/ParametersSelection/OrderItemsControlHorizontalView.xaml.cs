using System.Windows.Controls;

namespace PelveRex.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
