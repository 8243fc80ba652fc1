namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups;

/// <summary>
/// Settings of a brace group.
/// </summary>
public class BraceGroupSettings
{
}
