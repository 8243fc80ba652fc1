using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.Classes.Mark;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses;

/// <summary>
/// A frame member: its line, its beam and the id of the segment it stands on.
/// </summary>
public class LineBeamAndSegmentUID(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, StudType typeOfStud = StudType.INVALID)
{
    public Line SegmentLine { get; set; } = segmentLine;
    public string SegmentUid { get; set; } = segmentUid;
    public FamilyInstance SegmentBeam { get; set; } = segmentBeam;
    public StudType TypeOfStud { get; set; } = typeOfStud;
}
