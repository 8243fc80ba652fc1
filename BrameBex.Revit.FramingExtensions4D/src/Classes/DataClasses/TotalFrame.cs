using Autodesk.Revit.DB;
using Tallenex.Revit.Framing4D.UI.ViewModels;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses;

/// <summary>
/// A frame of a host: its members, its configuration and its managers.
/// </summary>
public class TotalFrame
{
    public FrameConfigurationBase Configuration { get; set; }
    public CommonWallFrameInfo CommonWallFrameInfo { get; set; } = new();
    public TwoArrayNoggingsManager VerticalFreeNoggingManager { get; set; } = new();

    /// <summary>
    /// The frame's members.
    /// </summary>
    public List<LineBeamAndSegmentUID> Members { get; set; } = [];

    /// <summary>
    /// The members that frame the openings built in place.
    /// </summary>
    public List<LineBeamAndSegmentUID> BuildInPlaceOpeningMembers { get; set; } = [];

    public ConfigurationType GetConfigurationType()
    {
        return Configuration?.Ct ?? ConfigurationType.NONE;
    }
}

/// <summary>
/// What all frames of a wall share.
/// </summary>
public class CommonWallFrameInfo
{
    public ToolsSettings ToolsSettings { get; set; } = new();
}

public class ToolsSettings
{
    public bool EnableFormulasForWoodElements { get; set; }
}
