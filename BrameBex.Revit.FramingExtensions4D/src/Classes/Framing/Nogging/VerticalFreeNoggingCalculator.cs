/*
 * Gathers vertical line-and-beam records for free vertical nogging, either from the calculator's
 * own frame or from a main frame resolved through the host for alignment. Settings always come
 * from the calculator's own frame. They are copied before one opening option is changed, and any
 * failure gives back an empty list rather than throwing.
 */
namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Nogging;

using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

public class VerticalFreeNoggingCalculator
{
    private readonly FramingHost _frameHost;
    private readonly TotalFrame _frame;
    private TwoArrayNoggingsManager? _twoArrayManager;
    
    public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
    {
        _frameHost = frameHost;
        _frame = frame;
    }
    
    public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
    {
        List<LineBeamAndSegmentUID> lines = [];

        try
        {
            TotalFrame? frame;

            if (isByCurrentFrame)
            {
                frame = _frame;
            }
            else
            {
                // The resolved main frame can be null, in which case nothing is fetched.
                frame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
            }

            if (frame != null)
            {
                // If the stored settings are not this type, the list stays empty.
                if(_frame.VerticalFreeNoggingManager.Settings.Settings is VerticalFreeNogingInfo settings)
                {
                    var fetchSettings = settings.Settings.Copy();

                    // Forces built-in-place openings into the fetch, whatever the stored setting,
                    // on a copy so the stored setting is kept.
                    fetchSettings.OpeningSettings.DontTakeBuildInPlace = false;

                    lines = TotalFrameUtils.GetVerticalLinesAndBeams(frame,_frameHost.Document, null, fetchSettings, true);
                }
            }

        }
        catch
        {
            // ignored
        }

        // Empty when no frame was found, the settings type did not match, or an exception was
        // swallowed.
        return lines;
    }
}
