using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BrameBex.Common.Excecutors.Implementations;
using BrameBex.CommonControls.UI.TreeConfiguration;
using BrameBex.Repository.Configuration;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// Settings manager of the smart details tool.
    /// </summary>
    public class ConfigManagerSettings(
        SmartDetailsConfigurationType configType,
        UIApplication uiApp,
        TreeConfigMainWindow window,
        Document doc,
        bool isUpdate,
        List<SmartDetailHost> selectedElements,
        SmartDetailsConfiguration externalConfigFromElement,
        bool isOneUpdate,
        bool canBeModless,
        ActionExecutor actionExecutor) : IConfigManagerVM<DetailsConfigurationTreeWindowVM>
    {
        public SmartDetailsConfigurationType ConfigType { get; } = configType;
        public UIApplication UiApp { get; } = uiApp;
        public TreeConfigMainWindow Window { get; } = window;
        public Document Doc { get; } = doc;
        public bool IsUpdate { get; } = isUpdate;
        public List<SmartDetailHost> SelectedElements { get; } = selectedElements;
        public SmartDetailsConfiguration ExternalConfigFromElement { get; } = externalConfigFromElement;
        public bool IsOneUpdate { get; } = isOneUpdate;
        public bool CanBeModless { get; } = canBeModless;
        public ActionExecutor ActionExecutor { get; } = actionExecutor;
    }
}
