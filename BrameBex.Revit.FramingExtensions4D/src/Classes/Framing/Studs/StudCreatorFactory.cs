/*
 * Supplies wall framing with a stud creator built from its manager and boxes.
 */
namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Studs;

public static class StudCreatorFactory
{
    /// <summary>
    /// Each call returns a new StudsCreatorCustom.
    /// </summary>
    public static IStudsCreator Create(WallFramingManager frameManager, FrameBoxes frameBoxes) => new StudsCreatorCustom(frameManager, frameBoxes);
}
