using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups;

/// <summary>
/// The elements that bound a brace group.
/// </summary>
public class BraceGroupBoundary
{
    public List<ElementId> ElementIds { get; set; } = [];

    public bool IsBoundaryElementsPresent(Document doc)
    {
        return ElementIds.Count > 0 && ElementIds.All(id => doc.GetElement(id) != null);
    }
}
