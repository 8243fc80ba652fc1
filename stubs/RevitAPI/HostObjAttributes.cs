// Stand-in for the host CAD program's API (not the real one): host types, and the structural material of a configuration.
namespace Autodesk.Revit.DB
{
    public class HostObjAttributes(Document document) : ElementType(document)
    {
        /// <summary>The stand-in renders nothing, so there is no preview image.</summary>
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) => null;
    }

    public class WallType(Document document) : HostObjAttributes(document)
    {
        public WallKind Kind { get; set; }
    }

    public enum WallKind
    {
        Basic,
        Curtain
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Steel,
        Wood
    }
}
