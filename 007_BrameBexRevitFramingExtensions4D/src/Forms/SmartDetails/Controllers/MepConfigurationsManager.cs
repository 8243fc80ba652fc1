using System.Collections.Generic;
using Autodesk.Revit.UI;
using BrameBex.CommonControls.UI.TreeConfiguration;
using BrameBex.Repository.Configuration;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// Settings manager of the MEP hangers tool.
    /// </summary>
    public class MepConfigurationsManager(
        SmartDetailsConfigurationType configType,
        UIApplication uiApp,
        TreeConfigMainWindow window,
        bool isUpdate,
        List<SmartDetailHost> selectedElements,
        SmartDetailsConfiguration externalConfigFromElement,
        bool isOneUpdate,
        bool canBeModless) : IConfigManagerVM<DetailsConfigurationTreeWindowVM>
    {
        public SmartDetailsConfigurationType ConfigType { get; } = configType;
        public UIApplication UiApp { get; } = uiApp;
        public TreeConfigMainWindow Window { get; } = window;
        public bool IsUpdate { get; } = isUpdate;
        public List<SmartDetailHost> SelectedElements { get; } = selectedElements;
        public SmartDetailsConfiguration ExternalConfigFromElement { get; } = externalConfigFromElement;
        public bool IsOneUpdate { get; } = isOneUpdate;
        public bool CanBeModless { get; } = canBeModless;
    }
}
