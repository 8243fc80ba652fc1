using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

/// <summary>
/// A segment of a wall's top or bottom profile, with the flags of its ends.
/// </summary>
public class ProfileSegment
{
    public Line Line { get; set; }

    /// <summary>
    /// The pitch, in degrees, that the profile gives the segment.
    /// </summary>
    public double Pitch { get; set; }

    public bool IsEndLeft { get; set; }
    public bool IsEndRight { get; set; }
    public bool IsTConnectionStart { get; set; }
    public bool IsTConnectionEnd { get; set; }

    /// <summary>
    /// Rotated by the slope, the segment's pitch is read from its line: the angle, in degrees, from
    /// the horizontal up toward the bottom-to-top direction; else it is the profile's pitch.
    /// </summary>
    public double GetRealPitch(bool rotateBySlope, XYZ bottomToTopDirection)
    {
        if (!rotateBySlope)
        {
            return Pitch;
        }

        var sine = Line.Direction.DotProduct(bottomToTopDirection.Normalize());
        return Math.Asin(Math.Max(-1, Math.Min(1, sine))) * 180 / Math.PI;
    }
}
