using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// Which elements may host details, and which categories and fitting part types details come from.
    /// </summary>
    public static class SmartDetailSupportedCategories
    {
        private static readonly Dictionary<SmartDetailsConfigurationType, List<BuiltInCategory>> HostCategories = new()
        {
            [SmartDetailsConfigurationType.Details] = new List<BuiltInCategory>
            {
                BuiltInCategory.OST_StructuralFraming,
                BuiltInCategory.OST_StructuralColumns,
                BuiltInCategory.OST_Walls,
                BuiltInCategory.OST_Floors,
                BuiltInCategory.OST_Roofs,
                BuiltInCategory.OST_PipeCurves,
                BuiltInCategory.OST_DuctCurves
            }
        };

        public static bool IsCategorySupported(Element element, SmartDetailsConfigurationType configType)
        {
            return element?.Category != null && HostCategories[configType].Contains(element.Category.BuiltInCategory);
        }

        /// <summary>
        /// Only fittings that sit in a straight run or close its end can be placed as details.
        /// </summary>
        public static bool IsValidFittingPartType(PartType partType)
        {
            return partType == PartType.Union || partType == PartType.Cap;
        }

        public static List<BuiltInCategory> ToBuiltinCategories(this SelectCategory category)
        {
            return new List<BuiltInCategory> { (BuiltInCategory)category };
        }

        public static bool IsFitting(this SelectCategory category)
        {
            return category == SelectCategory.PipeFitting || category == SelectCategory.DuctFitting;
        }
    }
}
