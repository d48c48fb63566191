using System.Windows.Controls;

namespace PelveRex.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

public partial class ManageRepositoriesHorizontalOptionsView : UserControl
{
    public ManageRepositoriesHorizontalOptionsView()
    {
        InitializeComponent();
    }
}
