/*
 * Holds a Revit Dimension and an IndependentTag together; both start as the constructor arguments
 * and stay settable.
 */
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag(Dimension dimension, IndependentTag tag)
{
    public Dimension Dimension { get; set; } = dimension;
    public IndependentTag Tag { get; set; } = tag;
}
