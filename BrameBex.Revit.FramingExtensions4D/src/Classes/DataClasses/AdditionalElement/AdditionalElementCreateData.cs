namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;

/// <summary>
/// Settings an additional element of a frame is created from.
/// </summary>
public class AdditionalElementCreateData
{
    public NoggingSettings NoggingSettings { get; set; } = new();
}

/// <summary>
/// The nogging part of an additional element's settings.
/// </summary>
public class NoggingSettings
{
    public NoggingBlockSettings Block { get; set; } = new();
}

/// <summary>
/// Settings of a blocking row.
/// </summary>
public class NoggingBlockSettings
{
}
