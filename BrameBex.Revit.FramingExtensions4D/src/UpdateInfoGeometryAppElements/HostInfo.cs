namespace BrameBex.Revit.FramingExtensions4D.UpdateInfoGeometryAppElements
{
    /// <summary>
    /// The host that an info belongs to, by its unique id.
    /// </summary>
    public class HostInfo
    {
        public string UId;
    }
}
