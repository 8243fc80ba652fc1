// Stand-in for the host CAD program's API (not the real one): families, categories and data kept on elements.
namespace Autodesk.Revit.DB;

public enum FamilyPlacementType { OneLevelBased, WorkPlaneBased, CurveBased }

public enum PartType { Undefined, Elbow, Union, Cap }

public class Family(Document document) : Element(document)
{
    public FamilyPlacementType FamilyPlacementType { get; set; }
    public PartType PartType { get; set; }
}

public partial class FamilySymbol
{
    public Family Family { get; set; }
}

public class Category(BuiltInCategory builtInCategory)
{
    public BuiltInCategory BuiltInCategory { get; } = builtInCategory;
}

public partial class Element
{
    private readonly Dictionary<Guid, string> _entities = [];

    public Category Category { get; set; }
    public bool IsValidObject => Document?.GetElement(Id) == this;

    /// <summary>Keeps a text on the element under the id of its schema.</summary>
    public void SetEntity(Guid schemaGuid, string data) => _entities[schemaGuid] = data;

    /// <summary>The text kept under the schema's id, or null.</summary>
    public string GetEntity(Guid schemaGuid) => _entities.TryGetValue(schemaGuid, out var data) ? data : null;
}
