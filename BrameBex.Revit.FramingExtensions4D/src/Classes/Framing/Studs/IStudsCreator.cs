namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Studs;

/// <summary>
/// Creates the studs of a frame.
/// </summary>
public interface IStudsCreator
{
}
