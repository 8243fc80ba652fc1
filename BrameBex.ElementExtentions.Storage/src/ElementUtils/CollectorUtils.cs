using Autodesk.Revit.DB;

namespace BrameBex.ElementUtils;

public static class CollectorUtils
{
    /// <summary>
    /// The document's elements of the given class; an empty list when it holds none.
    /// </summary>
    public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
    {
        return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
    }
}
