/*
 * Three placement kinds for a detail; Undefined comes first, so it is the enum's default value.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public enum DetailPlacementType
    {
        Undefined,
        PointBased,
        LineBased
    }
}
