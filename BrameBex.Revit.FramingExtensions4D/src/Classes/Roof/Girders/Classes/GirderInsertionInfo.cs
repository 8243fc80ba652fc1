/*
 * Mirrors GirderInsertionData field by field, with the roof, girder type, reference element and
 * level each held as a string id, so an insertion can be kept with its girder and rebuilt from the
 * model later.
 */
using BrameBex.ElementUtils.StorageClasses;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Roof.Girders.Classes
{
    /// <summary>
    /// A girder's insertion as stored with it, elements kept by UniqueId.
    /// </summary>
    public class GirderInsertionInfo
    {
        public string RoofGuid { get; set; }
        public string GirderSymbolGuid { get; set; }
        public double Position { get; set; }
        /// <summary>
        /// The location curve in serializable form, where GirderInsertionData holds a Revit Curve.
        /// </summary>
        public SerializableCurveGeneral LC { get; set; }
        public string ReferenceElementGuid { get; set; }
        public string ReferenceLevelGuid { get; set; }
        public double VerticalDistanceFromTopRidge { get; set; }
        public double HorizontalDistanceFromTopRidge { get; set; }
        public double VerticalDistanceFromLevel { get; set; }
        public double HorizontalDistanceFromElement { get; set; }
    }
}
