using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// The document that the detail settings work on.
    /// </summary>
    public static class DetailSettings
    {
        public static Document doc;
    }
}
