// Stand-in for the host CAD program's API (not the real one): bound curves and lines with real geometry.
namespace Autodesk.Revit.DB;

public abstract class Curve : GeometryObject
{
    protected readonly XYZ[] EndPoints;

    protected Curve(XYZ start, XYZ end) { EndPoints = [start, end]; }

    public XYZ GetEndPoint(int index) => EndPoints[index];
    public virtual double Length => EndPoints[0].DistanceTo(EndPoints[1]);
}

public class Line : Curve
{
    private Line(XYZ start, XYZ end) : base(start, end) { }

    public static Line CreateBound(XYZ start, XYZ end)
    {
        if (start.IsAlmostEqualTo(end)) throw new ArgumentException("The points are too close.");
        return new Line(start, end);
    }

    public XYZ Origin => EndPoints[0];
    public XYZ Direction => (EndPoints[1] - EndPoints[0]).Normalize();
}

public class GeometryObject { }
