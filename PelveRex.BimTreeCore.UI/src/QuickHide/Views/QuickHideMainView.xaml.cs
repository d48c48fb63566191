/*
 * Presents the quick-hide model as a Revit dockable pane that opens floating and hidden, with the
 * page itself as the pane's content. The model's ViewLoaded runs once, either from SetModel or
 * from the first Loaded event. Closing asks the model through CanClose before telling it to close.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveRex.BimTreeCore.ViewModels.BIM;
using PelveRex.Wpf.Extensions.Base;
using PelveRex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace PelveRex.BimTreeCore.UI.QuickHide.Views
{
    public partial class QuickHideMainView : Page, IDockablePaneProvider
    {
        public QuickHideMainView()
        {
            Preloader.Load();

            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            DataContext = bimModel;
            // Without a ParentView, ViewLoaded runs as soon as the model is set instead of waiting
            // for Loaded, and Loaded no longer runs it again.
            if (bimModel.ParentView == null)
            {
                bimModel.ViewLoaded();
                Loaded -= MainView_Loaded;
            }
        }

        /// <summary>
        /// Runs at most once, because the handler removes itself. A Loaded that fires before any
        /// model is set does nothing and is not retried.
        /// </summary>
        void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            if (DataContext != null)
            {
                ((QuickHideRepresenterModel)DataContext).ViewLoaded();
            }
            Loaded -= MainView_Loaded;
        }

        void ViewClosing(object? sender, CancelEventArgs e)
        {
            var model = (ViewModelBaseWithUIValidation)DataContext;

            if (!model.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // CloseView is detached before the model is told to close, so a Close event raised
            // during model.CloseView does not reach this page's handler.
            model.Close -= CloseView;
            model.CloseView(true);
        }

        void CloseView(bool b)
        {
            ((QuickHideRepresenterModel)DataContext).Close -= CloseView;
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;
            // Revit's Rectangle takes left, top, right and bottom, so the floating pane opens at
            // screen point 100,100 and is 600 wide by 420 high.
            Rectangle floatRect = new Rectangle(100, 100, 700, 520);
            data.InitialState.SetFloatingRectangle(floatRect);
            data.VisibleByDefault = false;
        }
    }
}
