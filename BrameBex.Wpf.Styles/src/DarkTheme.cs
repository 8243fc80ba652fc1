namespace BrameBex.Wpf.Styles;

/// <summary>
/// The resources of the dark theme.
/// </summary>
public class DarkTheme : IThemeResources
{
}
