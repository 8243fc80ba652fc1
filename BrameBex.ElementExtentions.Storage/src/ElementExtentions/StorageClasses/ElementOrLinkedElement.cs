using Autodesk.Revit.DB;

namespace BrameBex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An element of the project or of a linked model; Instance is the element itself.
    /// </summary>
    public class ElementOrLinkedElement
    {
        public Element Instance;

        public ElementOrLinkedElement(Element instance)
        {
            Instance = instance;
        }
    }
}
