using System.Windows;

namespace PelveRex.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Places the window's top left corner at the mouse pointer.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = System.Windows.Forms.Control.MousePosition;
            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = mouse.X;
            window.Top = mouse.Y;
        }
    }
}
