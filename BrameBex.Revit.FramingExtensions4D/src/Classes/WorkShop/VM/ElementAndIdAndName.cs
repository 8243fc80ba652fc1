using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    /// <summary>
    /// An element offered in a picker, with the id and name that it shows.
    /// </summary>
    public class ElementAndIdAndName
    {
        public Element Elem { get; }
        public ElementId Id { get; }
        public string Name { get; }

        public ElementAndIdAndName(Element elem, ElementId id, string name)
        {
            Elem = elem;
            Id = id;
            Name = name;
        }
    }
}
