/*
 * Sets up the smart details settings manager. It builds a repository over the smart details
 * configurations folder and wraps each configuration in a tree-window view model tied to the
 * document. It then passes the window, the document and the name of the configuration taken from
 * the selected element to the generic manager, and records the document in the static
 * DetailSettings holder.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BrameBex.Common.Excecutors.Implementations;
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
    /// Settings manager of the smart details tool: shows the stored details configurations in the
    /// window, the one taken from an element selected, and makes the detail settings work on doc.
    /// </summary>
    public class ConfigManagerSettings : GenericConfigManager<SmartDetailsConfiguration, DetailsConfigurationTreeWindowVM>,
        IConfigManagerVM<DetailsConfigurationTreeWindowVM>
    {
        /// <summary>
        /// With no configuration taken from an element, the base gets an empty name.
        /// </summary>
        public ConfigManagerSettings(
            SmartDetailsConfigurationType configType,
            UIApplication uiApp,
            TreeConfigMainWindow window,
            Document doc,
            bool isUpdate,
            List<SmartDetailHost> selectedElements,
            SmartDetailsConfiguration externalConfigFromElement,
            bool isOneUpdate,
            bool canBeModless,
            ActionExecutor actionExecutor)
            : base(new GenericRepository<SmartDetailsConfiguration>(ConfigurationRepositoryPathUtils.GetPathToSmartDetailsConfigurationsMainFolder()),
                x => new DetailsConfigurationTreeWindowVM(doc, x), window, doc, externalConfigFromElement?.Name ?? "")
        {
            // DetailSettings.doc is static, so each new manager overwrites the document that an
            // earlier one set.
            DetailSettings.doc = doc;
        }
    }
}
