/*
 * The two detailing tools; SmartDetailsGlobalSettings defaults to SmartDetails.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public enum SmartDetailsToolType
    {
        SmartDetails,
        MepHangers
    }
}
