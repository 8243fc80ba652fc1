/*
 * An ILeftRightSetter whose two methods do nothing, so the end and T-connection flags of the
 * segments passed in stay as they are.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Utils;

/// <summary>
/// Marks no ends.
/// </summary>
public class EmptyLeftRightSetter : ILeftRightSetter
{
    public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
    {
    }

    public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
    {
    }
}
