/*
 * Four rotation choices in quarter turns, declared in order from zero.
 */
namespace BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    public enum Rotation
    {
        Rotate0,
        Rotate90,
        Rotate180,
        Rotate270
    }
}
