/*
 * Restricts a Revit pick operation to whole elements whose category is supported for one
 * smart-detail configuration type.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters
{
    public class AvailableHostsFilter : ISelectionFilter
    {
        private readonly VM.Tabs.SmartDetailsConfigurationType _configType;

        /// <summary>
        /// With no argument, the filter checks categories for the Details configuration.
        /// </summary>
        public AvailableHostsFilter(VM.Tabs.SmartDetailsConfigurationType configType = VM.Tabs.SmartDetailsConfigurationType.Details)
        {
            _configType = configType;
        }

        public bool AllowElement(Element elem) => SmartDetailSupportedCategories.IsCategorySupported(elem, _configType);

        /// <summary>
        /// Returning false blocks every sub-element reference, such as faces or edges.
        /// </summary>
        public bool AllowReference(Reference reference, XYZ position) => false;
    }
}
