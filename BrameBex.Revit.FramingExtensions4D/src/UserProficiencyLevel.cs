namespace BrameBex.Revit.FramingExtensions4D;

/// <summary>
/// How much of the settings a user is shown: only the common ones, or all.
/// </summary>
public enum UserProficiencyLevel
{
    Simple,
    Advanced
}
