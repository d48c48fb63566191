/*
 * The tree organizer window leaves loading and closing to its ViewModelBase DataContext, which can
 * veto a close through CanClose.
 */
using PelveRex.Wpf.Preload;
using PelveRex.Common.UI;
using PelveRex.Wpf.Extensions.Base;
using System.ComponentModel;
using System.Windows;

namespace PelveRex.BimTreeCore.UI.TreeOrganizerViews
{
    public partial class TreeOrganizerMainView : Window
    {
        public TreeOrganizerMainView()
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

            if (!model.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            model.Close -= CloseView;
            model.CloseView(true);
        }

        /// <summary>
        /// Sets b as the dialog result and unsubscribes so it runs once. It then closes the window,
        /// which raises Closing, so ViewClosing checks CanClose again before the close completes.
        /// </summary>
        public void CloseView(bool b)
        {
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
