using System.Collections.Generic;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// The details that one rule instance placed on a host, by their unique ids.
    /// </summary>
    public class InsertedRulesList
    {
        public string RuleInsatnceGUID;
        public List<string> InsertedDetailsUIds = new List<string>();
    }
}
