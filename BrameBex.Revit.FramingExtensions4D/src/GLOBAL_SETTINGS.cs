namespace BrameBex.Revit.FramingExtensions4D;

/// <summary>
/// Settings that hold for the whole add-in.
/// </summary>
public static class GLOBAL_SETTINGS
{
    /// <summary>
    /// How many of the smart dimensions' settings the user is shown.
    /// </summary>
    public static UserProficiencyLevel UserProficiencySmartDimensions { get; set; }
}
