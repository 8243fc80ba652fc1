using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM
{
    /// <summary>
    /// View model of one details configuration in the tree window, for a document.
    /// </summary>
    public class DetailsConfigurationTreeWindowVM(Document doc, SmartDetailsConfiguration configuration)
    {
        public Document Document { get; } = doc;
        public SmartDetailsConfiguration Configuration { get; } = configuration;
        public string Name => Configuration.Name;
    }
}
