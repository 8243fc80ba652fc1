/*
 * Holds one dimension measurement: its line, the references it spans, string-keyed duplicate
 * references, a direction and a category that marks sloped framing.
 */
using System.Collections.Generic;
using BrameBex.Geometry.Extensions;
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
    public bool FlipDimension { get; set; }
    public virtual Line MeasureLine { get; set; }
    public virtual ReferenceArray References { get; set; }
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
    public virtual XYZ Direction { get; set; }
    public Enums.MeasurementCategory MeasurementCategoryType { get; set; }
    public string Tag { get; set; }
    public MeasurementBase()
    {
        // References, DuplicateReferences and Direction start empty or zero rather than null.
        Initialize();
    }
    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = [];
        Direction = XYZ.Zero;
    }
    public virtual void MoveTo(XYZ point)
    {
        // Reassigns MeasureLine to the line that the MoveTo extension returns; subclasses can
        // override this method.
        MeasureLine = MeasureLine.MoveTo(point);
    }
    public bool IsSlopedStrFraming()
    {
        // Only the Sloped category counts as sloped framing.
        return MeasurementCategoryType == Enums.MeasurementCategory.Sloped;
    }
}
