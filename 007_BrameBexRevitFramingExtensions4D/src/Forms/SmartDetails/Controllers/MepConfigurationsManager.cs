using System.Collections.Generic;
using Autodesk.Revit.UI;
using BrameBex.CommonControls.UI.TreeConfiguration;
using BrameBex.CommonControls.UI.TreeConfiguration.Configuration;
using BrameBex.Repository.Configuration;
using BrameBex.Repository.Repositories.Implementations;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// Settings manager of the MEP hangers tool: shows the stored details configurations in the
    /// window, the one taken from an element selected. It is given no document, so it and the
    /// detail settings work on the application's active document.
    /// </summary>
    public class MepConfigurationsManager : GenericConfigManager<SmartDetailsConfiguration, DetailsConfigurationTreeWindowVM>,
        IConfigManagerVM<DetailsConfigurationTreeWindowVM>
    {
        public MepConfigurationsManager(
            SmartDetailsConfigurationType configType,
            UIApplication uiApp,
            TreeConfigMainWindow window,
            bool isUpdate,
            List<SmartDetailHost> selectedElements,
            SmartDetailsConfiguration externalConfigFromElement,
            bool isOneUpdate,
            bool canBeModless)
            : base(new GenericRepository<SmartDetailsConfiguration>(ConfigurationRepositoryPathUtils.GetPathToSmartDetailsConfigurationsMainFolder()),
                x => new DetailsConfigurationTreeWindowVM(uiApp.ActiveUIDocument.Document, x), window,
                uiApp.ActiveUIDocument.Document, externalConfigFromElement?.Name ?? "")
        {
            DetailSettings.doc = _doc;
        }
    }
}
