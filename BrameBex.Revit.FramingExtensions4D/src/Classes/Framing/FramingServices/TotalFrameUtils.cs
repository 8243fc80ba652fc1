using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.Update;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

public static class TotalFrameUtils
{
    public static TotalFrame GetMainFrameForAlignWithMainFrame(FramingHost frameHost, TotalFrame frame)
    {
        return frameHost.MainFrame;
    }

    /// <summary>
    /// The frame's vertical members still in the document; the members of openings built in place
    /// too unless the settings leave them out, each only when the validator (if any) accepts its
    /// line.
    /// </summary>
    public static List<LineBeamAndSegmentUID> GetVerticalLinesAndBeams(TotalFrame frame, Document doc, IOpeningCurveValidator validator,
        FrameMembersFetchSettings fetchSettings, bool orderAlongFrame)
    {
        var members = fetchSettings.OpeningSettings.DontTakeBuildInPlace
            ? frame.Members
            : frame.Members.Concat(frame.BuildInPlaceOpeningMembers);
        var lines = members.Where(m => Math.Abs(m.SegmentLine.Direction.Z) > 1 - 1e-9
                                       && doc.GetElement(m.SegmentBeam.Id) != null
                                       && (validator == null || validator.IsCurveValidForFrame(m.SegmentLine)));
        if (orderAlongFrame)
        {
            lines = lines.OrderBy(m => m.SegmentLine.Origin.X).ThenBy(m => m.SegmentLine.Origin.Y);
        }

        return lines.ToList();
    }
}
