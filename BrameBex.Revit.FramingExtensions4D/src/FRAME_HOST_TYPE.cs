namespace BrameBex.Revit.FramingExtensions4D;

/// <summary>
/// The kind of host being framed.
/// </summary>
public enum FRAME_HOST_TYPE
{
    WALL,
    FLOOR
}
