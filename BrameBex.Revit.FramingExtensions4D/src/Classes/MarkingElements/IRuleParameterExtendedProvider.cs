namespace BrameBex.Revit.FramingExtensions4D.Classes.MarkingElements;

/// <summary>
/// A view model that offers rule parameters for editing.
/// </summary>
public interface IRuleParameterExtendedProvider
{
}
