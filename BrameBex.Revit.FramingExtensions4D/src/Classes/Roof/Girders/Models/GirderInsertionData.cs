using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Roof.Girders.Models
{
    /// <summary>
    /// What a girder is inserted from: the model's elements and the distances chosen.
    /// </summary>
    public class GirderInsertionData
    {
        public Element Roof { get; set; }
        public FamilySymbol GirderSymbol { get; set; }
        public double Position { get; set; }
        public Curve LC { get; set; }
        public Element ReferenceElement { get; set; }
        public Element ReferenceLevel { get; set; }
        public double VerticalDistanceFromTopRidge { get; set; }
        public double HorizontalDistanceFromTopRidge { get; set; }
        public double VerticalDistanceFromLevel { get; set; }
        public double HorizontalDistanceFromElement { get; set; }
    }
}
