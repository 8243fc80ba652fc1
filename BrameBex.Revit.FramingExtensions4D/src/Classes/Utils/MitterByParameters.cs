using BrameBex.Utilities;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Utils;

public static class MitterByParameters
{
    /// <summary>
    /// A pitch, in degrees, is a right angle when it turns up at a top plate and down at a bottom
    /// plate.
    /// </summary>
    public static bool IsAngle90(double pitch, bool bottom)
    {
        return DoubleUtilities.IsDoublesEqual(pitch, bottom ? -90 : 90);
    }
}
