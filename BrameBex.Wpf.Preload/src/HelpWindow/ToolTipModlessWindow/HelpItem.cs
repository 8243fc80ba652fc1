namespace BrameBex.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// A class of the suite's other libraries (its help window's item) that the preloader constructs.
/// It holds no members, because nothing here calls any.
/// </summary>
public class HelpItem
{
}
