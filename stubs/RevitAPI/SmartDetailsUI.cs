// Stand-in for the host CAD program's API (not the real one): the application and the selection filter.
namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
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
