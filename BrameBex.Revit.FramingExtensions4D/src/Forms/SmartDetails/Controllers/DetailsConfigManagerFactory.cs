/*
 * Picks which configuration-manager view model backs the smart-details tree window, based on a
 * global tool-type setting rather than any argument. Callers only see the shared IConfigManagerVM
 * interface, so the branch taken stays hidden from them.
 */
using BrameBex.CommonControls.UI.TreeConfiguration;
using BrameBex.Common.Excecutors.Implementations;
using BrameBex.Repository.Configuration;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public static class DetailsConfigManagerFactory
    {
        public static IConfigManagerVM<DetailsConfigurationTreeWindowVM> Create(
            SmartDetailsConfigurationType configType,
            UIApplication uiApp,
            TreeConfigMainWindow window,
            Document doc,
            bool isUpdate,
            List<SmartDetailHost> selectedElements,
            SmartDetailsConfiguration externalConfigFromElement = null,
            bool isOneUpdate = false,
            bool canBeModless = true,
            ActionExecutor actionExecutor = null)
            {
                // The choice reads static global state, so identical arguments can yield different
                // managers depending on that setting at call time.
                if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
                {
                    // This branch does not pass doc or actionExecutor on, so values given for them
                    // have no effect here.
                    return new MepConfigurationsManager(
                        configType,
                        uiApp,
                        window,
                        isUpdate,
                        selectedElements,
                        externalConfigFromElement,
                        isOneUpdate,
                        canBeModless);
                }


                // Every other tool type lands here; only this branch forwards the document and the
                // optional executor.
                return new ConfigManagerSettings(configType, uiApp, window, doc, isUpdate, selectedElements, externalConfigFromElement, isOneUpdate, canBeModless, actionExecutor);
            }
    }
}
