using System;

namespace PelveRex.Wpf.Extensions.Base
{
    public class ViewModelBase
    {
        /// <summary>
        /// Raised by CloseView with the dialog result the view should close with.
        /// </summary>
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
