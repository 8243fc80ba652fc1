using System.IO;
using System.Xml.Serialization;
using BrameBex.ElementExtentions.StorageClasses;

namespace BrameBex.Revit.FramingExtensions4D.UpdateInfoGeometryAppElements
{
    /// <summary>
    /// Info about a host of smart details, kept on the host element as XML.
    /// </summary>
    public class IHInfo
    {
        private static readonly Guid SchemaGuid = new Guid("6F0C3C52-94E1-4C39-9B0A-3D3A3C1E7B21");
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(IHInfo));

        public HostInfo HostInfo = new HostInfo();

        public void PersistOn(ElementOrLinkedElement host)
        {
            var writer = new StringWriter();
            Serializer.Serialize(writer, this);
            host.Instance.SetEntity(SchemaGuid, writer.ToString());
        }

        /// <summary>
        /// A new copy of the info kept on the host, or null when it keeps none.
        /// </summary>
        public static IHInfo GetPersisted(ElementOrLinkedElement host)
        {
            var data = host?.Instance?.GetEntity(SchemaGuid);
            return data == null ? null : (IHInfo)Serializer.Deserialize(new StringReader(data));
        }
    }
}
