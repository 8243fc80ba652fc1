// Stand-in for the host CAD program's API (not the real one): host types, and the structural material of a configuration.
namespace Autodesk.Revit.DB
{
    public class HostObjAttributes(Document document) : ElementType(document)
    {
        /// <summary>The stand-in renders nothing: the preview is a blank bitmap of the asked size.</summary>
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) => new(size.Width, size.Height);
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
