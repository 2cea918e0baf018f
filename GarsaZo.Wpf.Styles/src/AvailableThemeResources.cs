/*
 * Holds one shared resource set plus a per-theme lookup, filling both at construction with Light
 * and Dark entries.
 */
using System.Collections.Generic;

namespace GarsaZo.Wpf.Styles;

class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Add throws on a duplicate key, so each theme type maps to exactly one resource set.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
