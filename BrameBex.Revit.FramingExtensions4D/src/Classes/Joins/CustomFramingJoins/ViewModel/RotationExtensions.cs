/*
 * Adds a check telling whether a Revit Rotation value is a quarter turn or a three-quarter turn.
 */
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    public static class RotationExtensions
    {
        public static bool Is90DegreeLikeRotation(this Rotation rotation)
        {
            return rotation == Rotation.Rotate90 || rotation == Rotation.Rotate270;
        }
    }
}
