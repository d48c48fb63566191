namespace PelveRex.Wpf.Styles;

public class LightTheme : IThemeResources
{
}
