using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Utils;

/// <summary>
/// Marks the ends of profile segments that meet at a perpendicular join.
/// </summary>
public interface ILeftRightSetter
{
    void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment;
    void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment;
}
