namespace TalsaVex.Wpf.Styles;

/// <summary>
/// The resources of a theme.
/// </summary>
public interface IThemeResources
{
}

public enum ThemeType
{
    Light,
    Dark
}

/// <summary>
/// Resources shared by every theme.
/// </summary>
public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}

/// <summary>
/// Constructed by the preloader so that this library is loaded before its views are.
/// </summary>
public class WpfStylesPreload
{
}
