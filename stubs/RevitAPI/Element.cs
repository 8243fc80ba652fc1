// Stand-in for the host CAD program's API (not the real one): elements kept in a Document's memory.
namespace Autodesk.Revit.DB;

public class ElementId : IEquatable<ElementId>
{
    public static readonly ElementId InvalidElementId = new(-1);

    public ElementId(long id) { Value = id; }

    public long Value { get; }
    public int IntegerValue => (int)Value;

    public bool Equals(ElementId other) => other is not null && other.Value == Value;
    public override bool Equals(object obj) => Equals(obj as ElementId);
    public override int GetHashCode() => Value.GetHashCode();
    public static bool operator ==(ElementId a, ElementId b) => a?.Equals(b) ?? b is null;
    public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    public override string ToString() => Value.ToString();
}

public partial class Element
{
    /// <summary>Makes an element and adds it to the document, which gives it its id.</summary>
    public Element(Document document)
    {
        // The element adds itself to the document when constructed; in Revit, elements have no
        // public constructor and are made through creation methods instead.
        Document = document;
        Id = document?.Add(this) ?? ElementId.InvalidElementId;
    }

    public Document Document { get; }
    public ElementId Id { get; }
    /// <summary>
    /// Here this is a bare new GUID string; Revit's unique ids are an episode GUID followed by the
    /// element id in hexadecimal.
    /// </summary>
    public string UniqueId { get; } = Guid.NewGuid().ToString();
    public virtual string Name { get; set; } = "";

    private readonly Dictionary<string, Parameter> _parameters = [];

    public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var p) ? p : null;

    /// <summary>Gives the element a parameter; the stand-in's way to make test elements.</summary>
    public Parameter AddParameter(string name, double value) => _parameters[name] = new Parameter(value);
}

public class Parameter(double value)
{
    public double AsDouble() => value;
}

public class ElementType(Document document) : Element(document) { }

public partial class FamilySymbol(Document document) : ElementType(document)
{
    public string FamilyName { get; set; } = "";
}

public class FamilyInstance(Document document, FamilySymbol symbol = null) : Element(document)
{
    public FamilySymbol Symbol { get; set; } = symbol;
}

public class Wall(Document document) : Element(document) { }

public class Dimension(Document document) : Element(document) { }

public class IndependentTag(Document document) : Element(document) { }

public class Reference(Element element)
{
    public ElementId ElementId => element.Id;
}

public class ReferenceArray : List<Reference>
{
    public int Size => Count;
    public void Append(Reference reference) => Add(reference);
}
