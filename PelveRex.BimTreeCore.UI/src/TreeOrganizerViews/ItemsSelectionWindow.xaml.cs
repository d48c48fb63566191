/*
 * A dialog whose ViewModelBase DataContext drives it. Once the dialog loads, it is placed near the
 * mouse and the model's ViewLoaded runs. Any close is first checked with the model's CanClose, and
 * CloseView handles the model's Close event by setting the dialog result and closing.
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
    /// Interaction logic for ItemsSelectionWindow.xaml
    /// </summary>
    public partial class ItemsSelectionWindow : Window
    {
        public ItemsSelectionWindow()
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
            // Unsubscribing makes this one-shot, so a later Loaded neither repositions the window
            // nor runs ViewLoaded again.
            Loaded -= MainView_Loaded;
        }

        void ViewClosing(object? sender, CancelEventArgs e)
        {
            var model = (ViewModelBase)DataContext;

            if (!model.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // CloseView is detached first, so a Close event raised by model.CloseView cannot call
            // Close() on a window already inside its Closing handler.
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
