using System.Collections.Generic;
using Autodesk.Revit.UI;
using BrameBex.CommonControls.UI.TreeConfiguration;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// Settings manager of the MEP hangers tool: the smart details manager working on the
    /// application's active document, since this tool is given no document, and with no executor.
    /// </summary>
    public class MepConfigurationsManager(
        SmartDetailsConfigurationType configType,
        UIApplication uiApp,
        TreeConfigMainWindow window,
        bool isUpdate,
        List<SmartDetailHost> selectedElements,
        SmartDetailsConfiguration externalConfigFromElement,
        bool isOneUpdate,
        bool canBeModless)
        : ConfigManagerSettings(configType, uiApp, window, uiApp.ActiveUIDocument.Document, isUpdate,
            selectedElements, externalConfigFromElement, isOneUpdate, canBeModless, null);
}
