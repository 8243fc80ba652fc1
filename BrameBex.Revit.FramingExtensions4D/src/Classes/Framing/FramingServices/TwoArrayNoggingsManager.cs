namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

/// <summary>
/// Manages noggings set between two arrays of members.
/// </summary>
public class TwoArrayNoggingsManager
{
    public NoggingsManagerSettings Settings { get; set; } = new();
}

public class NoggingsManagerSettings
{
    /// <summary>
    /// The settings of the kind of nogging managed.
    /// </summary>
    public object Settings { get; set; }
}
