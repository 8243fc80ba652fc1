/*
 * Bundles an inserted detail element with its stored info, the host it sits on, the insertion
 * group it belongs to in that host, and its own info as a host for further details.
 * GetDetailRuleInHost uses these to find which inserted rule entry produced the detail.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model {
    using Autodesk.Revit.DB;

    public class InsertedDetailAndHost {
        public InsertedDetailAndHost(IEInfo detailInfo, SmartDetailHost detailHostInfo, InsertedSmartDetailsByConfig detailsInsertionGroupInHost, Element detail, SmartDetailHost detailAsHostForOtherDetailsInfo) {
            this.DetailInfo = detailInfo;
            this.DetailHostInfo = detailHostInfo;
            this.DetailsInsertionGroupInHost = detailsInsertionGroupInHost;
            this.Detail = detail;
            this.DetailAsHostForOtherDetailsInfo = detailAsHostForOtherDetailsInfo;
        }

        public Element Detail;
        public IEInfo DetailInfo;
        public SmartDetailHost DetailHostInfo;
        public SmartDetailHost DetailAsHostForOtherDetailsInfo;
        public InsertedSmartDetailsByConfig DetailsInsertionGroupInHost;

        /// <summary>
        /// Matches on the rule instance GUID when DetailInfo exists, and otherwise on the detail's
        /// UniqueId, but only while the element is still valid. A null insertion group, no match or
        /// any exception all yield null.
        /// </summary>
        public InsertedRulesList GetDetailRuleInHost() {
            InsertedRulesList toRet = null;
            try {
                if (this.DetailInfo != null)
                    toRet = this.DetailsInsertionGroupInHost?.InsertedElementsToHost.Find(x => x.RuleInsatnceGUID == this.DetailInfo.RuleInsatnceGUID);
                else if(this.Detail.IsValidObject)
                    toRet = this.DetailsInsertionGroupInHost?.GetRuleByInsertedDetail(this.Detail?.UniqueId);
            }
            catch { }
            return toRet;
        }
    }
}
