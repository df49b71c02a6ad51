/*
 * Builds a registry of theme resources: one common set, plus a light and a dark set keyed by
 * ThemeType, all created in the constructor.
 */
using System.Collections.Generic;

namespace RenbeVel.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // The property initializer has already created the dictionary, and Add throws on a
            // repeated key.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
