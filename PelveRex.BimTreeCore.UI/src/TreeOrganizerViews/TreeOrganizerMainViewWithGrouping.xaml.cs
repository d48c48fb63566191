/*
 * The grouping variant of the tree organizer window. The ViewModelBase in DataContext is told when
 * the view has loaded and decides through CanClose whether a close may go ahead. CloseView handles
 * the model's Close event by setting the dialog result and closing.
 */
using PelveRex.BimTreeCore.UI.ParametersSelection;
using PelveRex.BimTreeCore.ViewModels;
using PelveRex.Common.UI;
using PelveRex.Wpf.Extensions.Base;
using PelveRex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace PelveRex.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for TreeOrganizerMainViewWithGrouping.xaml
    /// </summary>
    public partial class TreeOrganizerMainViewWithGrouping : Window
    {
        public TreeOrganizerMainViewWithGrouping()
        {
            Preloader.Load();

            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
            ((ViewModelBase)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        void ViewClosing(object? sender, CancelEventArgs e)
        {
            var model = (ViewModelBase)DataContext;

            // A false result from CanClose(null) cancels the close and leaves the model alone;
            // only an allowed close reaches model.CloseView.
            if (!model.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            model.Close -= CloseView;
            model.CloseView(true);
        }

        public void CloseView(bool b)
        {
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
