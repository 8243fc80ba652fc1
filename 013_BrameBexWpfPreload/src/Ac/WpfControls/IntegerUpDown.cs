namespace Ac.WpfControls;

/// <summary>
/// An up-down box for a whole number.
/// </summary>
public class IntegerUpDown
{
}
