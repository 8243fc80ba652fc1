/*
 * Checks that a new AvailableThemeResources holds a CommonTheme as its common resources and maps
 * the Light and Dark theme types to LightTheme and DarkTheme.
 */
using BrameBex.Wpf.Styles;
using Xunit;

namespace BrameBex.Tests.WpfStyles;

public class AvailableThemeResourcesTests
{
    [Fact]
    public void HoldsTheCommonThemeAndOneThemePerType()
    {
        var resources = new AvailableThemeResources();

        Assert.IsType<CommonTheme>(resources.CommonResources);
        Assert.IsType<LightTheme>(resources.ThemesResources[ThemeType.Light]);
        Assert.IsType<DarkTheme>(resources.ThemesResources[ThemeType.Dark]);
    }
}
