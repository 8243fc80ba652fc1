namespace BrameBex.Microsoft.Xaml.Behaviors.Media;

/// <summary>
/// A class of the suite's other libraries (its sound action) that the preloader constructs. It
/// holds no members, because nothing here calls any.
/// </summary>
public class PlaySoundAction
{
}
