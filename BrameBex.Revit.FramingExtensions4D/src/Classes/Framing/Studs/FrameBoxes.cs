namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Studs;

/// <summary>
/// The boxes a frame is divided into.
/// </summary>
public class FrameBoxes
{
}
