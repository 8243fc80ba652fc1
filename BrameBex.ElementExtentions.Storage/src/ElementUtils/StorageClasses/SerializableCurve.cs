using Autodesk.Revit.DB;

namespace BrameBex.ElementUtils.StorageClasses;

/// <summary>
/// A curve kept by its end points, so that it can be stored.
/// </summary>
public class SerializableCurve
{
    public double[] StartPoint { get; set; }
    public double[] EndPoint { get; set; }
}

/// <summary>
/// Holds a stored curve.
/// </summary>
public class SerializableCurveGeneral
{
    public SerializableCurve SerializableCurve { get; set; }
}

public static class SerializableCurveFactory
{
    public static SerializableCurve Create(Curve curve)
    {
        return new SerializableCurve { StartPoint = ToArray(curve.GetEndPoint(0)), EndPoint = ToArray(curve.GetEndPoint(1)) };
    }

    private static double[] ToArray(XYZ point) => [point.X, point.Y, point.Z];
}
