namespace BrameBex.Wpf.Extensions;

/// <summary>
/// Constructed by the preloader so that the WPF extensions load before the first window.
/// </summary>
public class WpfStylesPreload
{
}
