namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

/// <summary>
/// Settings of the free nogging between vertical members.
/// </summary>
public class VerticalFreeNogingInfo
{
    public FrameMembersFetchSettings Settings { get; set; } = new();
}

/// <summary>
/// Which members are taken when a frame's members are fetched.
/// </summary>
public class FrameMembersFetchSettings
{
    public OpeningsFetchSettings OpeningSettings { get; set; } = new();

    public FrameMembersFetchSettings Copy()
    {
        return new() { OpeningSettings = { DontTakeBuildInPlace = OpeningSettings.DontTakeBuildInPlace } };
    }
}

public class OpeningsFetchSettings
{
    public bool DontTakeBuildInPlace { get; set; }
}
