namespace PelveRex.Wpf.Styles;

public class CommonTheme : IThemeResources
{
}
