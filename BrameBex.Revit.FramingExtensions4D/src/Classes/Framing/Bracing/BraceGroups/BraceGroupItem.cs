using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups;

/// <summary>
/// The beams of one brace of a group, kept by id.
/// </summary>
public class BraceGroupItem
{
    public List<ElementId> BeamIds { get; set; } = [];

    public IEnumerable<FamilyInstance> GetAllBeams(Document doc)
    {
        return BeamIds.Select(doc.GetElement).OfType<FamilyInstance>();
    }

    public void RemoveAllBeams(Document doc)
    {
        foreach (var id in BeamIds)
        {
            doc.Delete(id);
        }

        BeamIds.Clear();
    }
}
