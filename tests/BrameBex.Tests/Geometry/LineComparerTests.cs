/*
 * Checks that LineComparer treats two lines with the same end points as equal with equal hashes,
 * and treats a line whose end moves by one in Z as different.
 */
using Autodesk.Revit.DB;
using BrameBex.Geometry;
using Xunit;

namespace BrameBex.Tests.Geometry;

public class LineComparerTests
{
    [Fact]
    public void EqualLinesAreEqualAndHashAlike_DifferentLinesAreNot()
    {
        var comparer = new LineComparer();
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));

        Assert.True(comparer.Equals(line, same));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 4))));
    }
}
