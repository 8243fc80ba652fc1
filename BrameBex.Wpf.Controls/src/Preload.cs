namespace BrameBex.Wpf.Controls;

/// <summary>
/// Constructed by the preloader so that this assembly loads before the first window.
/// </summary>
public class Preload
{
}
