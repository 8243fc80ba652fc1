namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// A details configuration, such as the one read from an element that was placed with it.
    /// </summary>
    public class SmartDetailsConfiguration
    {
    }
}
