/*
 * Pairs a host element, which may be a linked element, with its stored host info and the current
 * project document. Persist writes HostInfo onto the host, and Refresh reads it back from there.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model {
    using BrameBex.ElementExtentions.StorageClasses;
    using BrameBex.Revit.FramingExtensions4D.UpdateInfoGeometryAppElements;

    using Autodesk.Revit.DB;

    public class SmartDetailHost {
        public ElementOrLinkedElement Host;
        public IHInfo HostInfo;
        public Document CurrentProjectDocument;
        public SmartDetailHost(ElementOrLinkedElement host, IHInfo hostInfo, Document currentProjectDocument) {
            this.CurrentProjectDocument = currentProjectDocument;
            this.Host = host;
            this.HostInfo = hostInfo;
        }

        public bool IsHostInfoIdEqualToHostElementId() {
            // Also true when both sides are null, because two null strings compare equal.
            return this.HostInfo?.HostInfo.UId == this.Host?.Instance?.UniqueId;
        }

        public void Persist() {
            this.HostInfo?.PersistOn(this.Host);
        }
        public void Refresh() {
            // Replaces the in-memory HostInfo with what is read back, so changes made since the
            // last Persist are lost.
            this.HostInfo = IHInfo.GetPersisted(this.Host);
        }
    }
}
