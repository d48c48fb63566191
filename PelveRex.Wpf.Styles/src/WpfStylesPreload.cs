namespace PelveRex.Wpf.Styles
{
    /// <summary>
    /// Constructing it loads this library before any XAML that needs it is parsed.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
