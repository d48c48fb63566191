namespace PelveRex.Wpf.Styles;

public class DarkTheme : IThemeResources
{
}
