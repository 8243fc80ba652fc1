namespace BrameBex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An element inserted for a related element.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Autodesk.Revit.DB.Element RelatedElement { get; set; }
        public Autodesk.Revit.DB.Element InsertedElement { get; set; }
    }
}
