using System.Windows;
using PelveRex.Wpf.Extensions.Base;

namespace PelveRex.BimTreeCore.ViewModels.BIM
{
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// The view that starts this model when it loads; without one the pane starts it.
        /// </summary>
        public FrameworkElement ParentView { get; set; }
    }
}
