namespace BrameBex.Revit.FramingExtensions4D;

/// <summary>
/// Parameters of the product build that loads this part.
/// </summary>
public static class GLOBAL_PARAMETERS
{
    /// <summary>
    /// True in the truss build.
    /// </summary>
    public static bool IsTruss { get; set; }

    /// <summary>
    /// Folder name that sets this build's configurations apart.
    /// </summary>
    public static string CONF_PREFIX { get; set; } = "Framing";
}
