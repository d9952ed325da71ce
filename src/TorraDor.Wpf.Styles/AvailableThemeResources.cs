/*
 * Groups one shared resource set with a per-theme lookup, filling both in the constructor so Light
 * and Dark entries exist once the object is built.
 */
using System.Collections.Generic;

namespace TorraDor.Wpf.Styles
{
    class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Dictionary.Add throws on a repeated key, so each ThemeType can be registered only
            // once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }

    }
}
