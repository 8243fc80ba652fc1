using System.Collections.Generic;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// The details that one configuration placed on a host, one list per rule instance.
    /// </summary>
    public class InsertedSmartDetailsByConfig
    {
        public List<InsertedRulesList> InsertedElementsToHost = new List<InsertedRulesList>();

        /// <summary>
        /// The rule instance that placed the detail with this unique id, or null.
        /// </summary>
        public InsertedRulesList GetRuleByInsertedDetail(string uniqueId)
        {
            return InsertedElementsToHost.Find(x => x.InsertedDetailsUIds.Contains(uniqueId));
        }
    }
}
