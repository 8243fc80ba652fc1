// Stand-in for the host CAD program's API (not the real one): a point or vector with the vector math the code calls.
namespace Autodesk.Revit.DB;

public class XYZ
{
    public static readonly XYZ Zero = new(0, 0, 0);
    public static readonly XYZ BasisX = new(1, 0, 0);
    public static readonly XYZ BasisY = new(0, 1, 0);
    public static readonly XYZ BasisZ = new(0, 0, 1);

    public XYZ() : this(0, 0, 0) { }
    public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public static XYZ operator +(XYZ a, XYZ b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static XYZ operator -(XYZ a, XYZ b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static XYZ operator -(XYZ a) => new(-a.X, -a.Y, -a.Z);
    public static XYZ operator *(XYZ a, double k) => new(a.X * k, a.Y * k, a.Z * k);
    public static XYZ operator *(double k, XYZ a) => a * k;
    public static XYZ operator /(XYZ a, double k) => new(a.X / k, a.Y / k, a.Z / k);

    public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
    public XYZ CrossProduct(XYZ o) => new(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
    public double GetLength() => Math.Sqrt(DotProduct(this));
    public XYZ Normalize() => IsZeroLength() ? Zero : this / GetLength();
    public bool IsZeroLength() => GetLength() < 1e-9;
    public double DistanceTo(XYZ o) => (this - o).GetLength();
    public bool IsAlmostEqualTo(XYZ o) => IsAlmostEqualTo(o, 1e-9);
    public bool IsAlmostEqualTo(XYZ o, double tolerance) => DistanceTo(o) <= tolerance;
    public XYZ Negate() => -this;

    public override string ToString() =>
        string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
}
