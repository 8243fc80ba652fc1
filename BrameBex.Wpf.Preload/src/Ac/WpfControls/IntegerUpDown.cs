namespace Ac.WpfControls;

/// <summary>
/// A class of the suite's other libraries (its whole-number up-down box) that the preloader
/// constructs. It holds no members, because nothing here calls any.
/// </summary>
public class IntegerUpDown
{
}
