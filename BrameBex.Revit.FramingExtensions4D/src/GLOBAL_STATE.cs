using Autodesk.Revit.DB.Structure;

namespace BrameBex.Revit.FramingExtensions4D;

/// <summary>
/// State of the running tool, shared by its windows and commands.
/// </summary>
public static class GLOBAL_STATE
{
    /// <summary>
    /// The material the running tool frames with.
    /// </summary>
    public static StructuralMaterialType ToolMaterial { get; set; } = StructuralMaterialType.Wood;

    /// <summary>
    /// Name of the folder of settings that all tools share.
    /// </summary>
    public static string CommonSettingFolderName { get; set; } = "Common Settings";

    /// <summary>
    /// The kind of host the running tool frames.
    /// </summary>
    public static FRAME_HOST_TYPE FRAME_HOST_TYPE { get; set; } = FRAME_HOST_TYPE.WALL;

    public static bool IsSteelTool()
    {
        return ToolMaterial == StructuralMaterialType.Steel;
    }
}
