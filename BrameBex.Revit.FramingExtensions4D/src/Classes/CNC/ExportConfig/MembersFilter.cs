namespace BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Selects the frame members a CNC setting applies to.
    /// </summary>
    public class MembersFilter
    {
    }
}
