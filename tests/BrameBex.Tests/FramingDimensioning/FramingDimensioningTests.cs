/*
 * Tests grouping lines by parallel direction, moving a measurement's line through a point, and the
 * sloped-framing check.
 */
using Autodesk.Revit.DB;
using BrameBex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using BrameBex.Revit.FramingDimensioning.BusinessLogic.Enums;
using BrameBex.Revit.FramingDimensioning.BusinessLogic.Measure;
using Xunit;

namespace BrameBex.Tests.FramingDimensioning;

public class FramingDimensioningTests
{
    [Fact]
    public void GroupingByDirection_PutsParallelLinesTogether()
    {
        // Two lines run along X, the second from x 5 back to 1, so opposite directions count as
        // parallel. The line along Y and the diagonal line each form their own group, giving group
        // sizes 2, 1, 1.
        var lines = new[]
        {
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 0, 0)),
            Line.CreateBound(new XYZ(5, 3, 0), new XYZ(1, 3, 0)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 4, 0)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0))
        };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).ToList();

        Assert.Equal(new[] { 2, 1, 1 }, groups.Select(g => g.Count()));
    }

    [Fact]
    public void MoveTo_MovesTheMeasureLineThroughThePoint()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0)) };

        // The line from (0,0,0) to (4,0,0) is shifted 2 along Y to pass through (1,2,0), and its X
        // extent stays 0 to 4.
        measurement.MoveTo(new XYZ(1, 2, 0));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 2, 0)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 2, 0)));
    }

    [Fact]
    public void IsSlopedStrFraming_FollowsTheMeasurementCategory()
    {
        // A new MeasurementBase is not sloped, while setting its category to Sloped makes it
        // sloped.
        Assert.False(new MeasurementBase().IsSlopedStrFraming());
        Assert.True(new MeasurementBase { MeasurementCategoryType = MeasurementCategory.Sloped }.IsSlopedStrFraming());
    }
}
