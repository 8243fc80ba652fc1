namespace BrameBex.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// A host type as a configuration stores it.
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
            Name = hostType.Name;
            UniqueId = hostType.UniqueId;
        }

        public string Name { get; set; }
        public string UniqueId { get; set; }
    }
}
