namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM
{
    /// <summary>
    /// View model of one details configuration in the tree window.
    /// </summary>
    public class DetailsConfigurationTreeWindowVM
    {
    }
}
