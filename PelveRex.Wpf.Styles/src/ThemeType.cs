namespace PelveRex.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
