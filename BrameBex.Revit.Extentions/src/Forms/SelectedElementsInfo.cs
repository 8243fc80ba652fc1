/*
 * Holds a Revit element's id, insertion point and host, and optionally its facing and hand
 * orientation vectors and rotation, as a mutable record whose properties read and write the
 * backing fields directly.
 */
using Autodesk.Revit.DB;
using static System.Collections.Specialized.BitVector32;

namespace BrameBex.Revit.Extentions.Forms;

public class SelectedElementsInfo
{
    ElementId _id;
    XYZ _insertionPoint;
    Element _host;
    XYZ _facingOrientation;
    XYZ _handOrientation;
    double _rotation;

    /// <summary>
    /// With this constructor both orientation fields stay null and Rotation stays 0.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
    }
    /// <summary>
    /// Rotation comes before handOrientation here, unlike the field order, so positional callers
    /// must match this order.
    /// </summary>
    public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host , XYZ facing , double rotation , XYZ handOrientation)
    {
        _id = id;
        _insertionPoint = insertionPoint;
        _host = host;
        _facingOrientation = facing;
        _rotation = rotation;
        _handOrientation = handOrientation;
    }
    public XYZ HandOrientation { get => _handOrientation; set => _handOrientation = value; }
    public XYZ FacingOrientation { get => _facingOrientation; set => _facingOrientation = value; }
    /// <summary>
    /// Returned exactly as stored, with no unit conversion.
    /// </summary>
    public double Rotation { get => _rotation; set => _rotation = value; }
    public Element Host { get => _host; set => _host = value; }
    public XYZ InsertionPoint { get => _insertionPoint; set => _insertionPoint = value; }
    public ElementId Id { get => _id; set => _id = value; }
}
