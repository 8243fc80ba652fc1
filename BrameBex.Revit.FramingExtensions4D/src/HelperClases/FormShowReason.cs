namespace BrameBex.Revit.FramingExtensions4D.HelperClases;

/// <summary>
/// Why a settings form is shown.
/// </summary>
public enum FormShowReason
{
    Create,
    Edit
}
