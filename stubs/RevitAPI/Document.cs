// Stand-in for the host CAD program's API (not the real one): a document that keeps its elements in memory.
namespace Autodesk.Revit.DB;

public class Document
{
    private readonly List<Element> _elements = [];
    private long _lastId;

    public string Title { get; set; } = "";

    internal ElementId Add(Element element)
    {
        _elements.Add(element);
        return new ElementId(++_lastId);
    }

    public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id == id);

    /// <summary>
    /// Returns just the given id, even when no element has it; Revit also deletes dependent
    /// elements and returns all their ids.
    /// </summary>
    public ICollection<ElementId> Delete(ElementId id)
    {
        _elements.RemoveAll(e => e.Id == id);
        return [id];
    }

    internal IEnumerable<Element> Elements => _elements;
}

public class FilteredElementCollector(Document document) : IEnumerable<Element>
{
    private IEnumerable<Element> _elements = document.Elements;

    public FilteredElementCollector OfClass(Type type)
    {
        _elements = _elements.Where(type.IsInstanceOfType);
        return this;
    }

    public IList<Element> ToElements() => _elements.ToList();

    public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
}
