using TalsaVex.Wpf.Styles;

namespace TalsaVex.Tests;

public class WpfStylesTests
{
    [Fact]
    public void AvailableThemeResources_RegistersTheCommonThemeAndOneThemeForEachType()
    {
        var themes = new AvailableThemeResources();

        Assert.IsType<CommonTheme>(themes.CommonResources);
        Assert.Equal(Enum.GetValues<ThemeType>(), themes.ThemesResources.Keys);
        Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
        Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
    }
}
