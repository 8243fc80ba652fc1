using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

/// <summary>
/// A framed host element with its frames.
/// </summary>
public class FramingHost(Document document)
{
    public Document Document { get; } = document;

    /// <summary>
    /// The frame that the others align with; null when there is none.
    /// </summary>
    public TotalFrame MainFrame { get; set; }
}
