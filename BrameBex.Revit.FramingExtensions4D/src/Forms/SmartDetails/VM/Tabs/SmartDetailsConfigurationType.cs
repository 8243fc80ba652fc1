/*
 * Kinds of smart details configuration; Details is the only member and so also the default.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public enum SmartDetailsConfigurationType
    {
        Details
    }
}
