/*
 * Holds one shared theme resource set plus a light and a dark set keyed by theme type, all created
 * when constructed.
 */
using System.Collections.Generic;

namespace BrameBex.Wpf.Styles
{
    class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; } 
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Dictionary.Add throws on a repeated key, so each theme type can be added only once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
