using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.Classes.WorkShop.VM;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public static class SmartDetailsCacheController
    {
        /// <summary>
        /// The document's elements of the given categories, only the types when onlyTypes is set,
        /// else only the instances; no placement rule is applied.
        /// </summary>
        public static List<ElementAndIdAndName> GetNonFilteredElementsByCategory(Document doc, List<BuiltInCategory> categories, bool onlyTypes)
        {
            return new FilteredElementCollector(doc)
                .Where(e => e.Category != null && categories.Contains(e.Category.BuiltInCategory) && e is ElementType == onlyTypes)
                .Select(e => new ElementAndIdAndName(e, e.Id, e.Name))
                .ToList();
        }
    }
}
