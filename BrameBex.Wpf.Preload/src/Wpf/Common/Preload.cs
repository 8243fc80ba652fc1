namespace BrameBex.Wpf.Common;

/// <summary>
/// A class of the suite's other libraries (its common WPF classes' preload class) that the
/// preloader constructs. It holds no members, because nothing here calls any.
/// </summary>
public class Preload
{
}
