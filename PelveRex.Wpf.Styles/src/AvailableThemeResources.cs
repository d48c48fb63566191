/*
 * Gathers the theme resource sets: one common set, plus light and dark sets keyed by ThemeType,
 * all filled in by the constructor.
 */
using System.Collections.Generic;

namespace PelveRex.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();
    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Add throws if a ThemeType key is already present.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
