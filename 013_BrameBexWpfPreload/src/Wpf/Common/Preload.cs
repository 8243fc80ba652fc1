namespace BrameBex.Wpf.Common;

/// <summary>
/// Constructed by the preloader so that the common WPF classes load before the first window.
/// </summary>
public class Preload
{
}
