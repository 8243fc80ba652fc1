namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Studs;

/// <summary>
/// Creates the studs of a frame in its boxes, for its framing manager.
/// </summary>
public class StudsCreatorCustom(WallFramingManager frameManager, FrameBoxes frameBoxes) : IStudsCreator
{
    public WallFramingManager FrameManager { get; } = frameManager;
    public FrameBoxes FrameBoxes { get; } = frameBoxes;
}
