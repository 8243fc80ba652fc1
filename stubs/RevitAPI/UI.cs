// Stand-in for the host CAD program's API (not the real one): the application, its active document and the selection filter.
namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public class UIApplication
    {
        public UIDocument ActiveUIDocument { get; set; }
    }

    public class UIDocument(Document document)
    {
        public Document Document { get; } = document;
    }
}

namespace Autodesk.Revit.UI.Selection
{
    using Autodesk.Revit.DB;

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }
}
