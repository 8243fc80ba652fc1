namespace BrameBex.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// One item of the modeless help window.
/// </summary>
public class HelpItem
{
}
