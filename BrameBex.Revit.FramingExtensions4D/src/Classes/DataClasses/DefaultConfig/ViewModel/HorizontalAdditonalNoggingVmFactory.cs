/*
 * Builds the view model for a standard horizontal nogging block. It first creates a
 * HorAdditionalElementVM from the element settings, the type filter and the frame, then passes it
 * with the block settings and fixed options into a new NoggingBlockVm.
 */
using BrameBex.CommonControls.Filtering.Implementations.Persistance;

using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using BrameBex.Revit.FramingExtensions4D.Classes.Mark;
using BrameBex.Revit.FramingExtensions4D.HelperClases;
using Autodesk.Revit.DB;
using Prism.Events;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public static class HorizontalAdditonalNoggingVmFactory
    {
        /// <summary>
        /// Each call creates a new HorAdditionalElementVM and a new NoggingBlockVm and keeps no
        /// state between calls.
        /// </summary>
        public static NoggingBlockVm CreateStandard(AdditionalElementCreateData settings,
                                           TotalFrame frame,
                                           TypesFilter typesFilter, bool extendEndsEnabled, Document doc, FormShowReason formShowReason, IEventAggregator eventAggregator)
        {

            // Always false here, so the block view model is built with this flag off.
            bool useWood = false;
            // Reads the wood-formula switch and configuration type from the frame, and passes the
            // frame itself.
            var vm = new HorAdditionalElementVM(settings, typesFilter, frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements, frame.GetConfigurationType(),frame);
            // Set on the element view model before it is handed to the block view model below.
            vm.showReason = formShowReason;
            // VM
            return new NoggingBlockVm(
                null,
                null,
                settings.NoggingSettings.Block,
                extendEndsEnabled,
                StudType.StandardKingStuds,
                frame.GetConfigurationType(), useWood,
                typesFilter,
                doc,
                TypeOfNogging.Standard,
                eventAggregator,
                KingSimpleAndCustomVm.GetNonExistingElementBelongs(),
                null,
                vm,null
            );
        }
    }
}
