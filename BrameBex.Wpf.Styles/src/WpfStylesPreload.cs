namespace BrameBex.Wpf.Styles;

/// <summary>
/// Constructed by the preloader so that this assembly loads before the first window.
/// </summary>
public class WpfStylesPreload
{
}
