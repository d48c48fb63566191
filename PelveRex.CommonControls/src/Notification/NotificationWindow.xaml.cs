using System.Windows;

namespace PelveRex.CommonControls.Notification;

/// <summary>
/// Код позади для NotificationWindow.xaml.
/// </summary>
public partial class NotificationWindow
{
    public NotificationWindow()
    {
        // Applies NotificationWindow.xaml; the Window base type comes from that markup.
        InitializeComponent();
    }
}
