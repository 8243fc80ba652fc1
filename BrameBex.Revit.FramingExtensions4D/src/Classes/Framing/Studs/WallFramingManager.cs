namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Studs;

/// <summary>
/// Frames a wall.
/// </summary>
public class WallFramingManager
{
}
