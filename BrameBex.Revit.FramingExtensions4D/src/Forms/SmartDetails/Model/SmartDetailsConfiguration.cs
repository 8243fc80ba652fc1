using BrameBex.Repository.Configuration;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// A details configuration, such as the one read from an element that was placed with it; the
    /// repository keeps it as XML under its name.
    /// </summary>
    public class SmartDetailsConfiguration : IXmlConfiguration, IXmlConfigurationWithPersistance<SmartDetailsConfiguration>
    {
        public string Name { get; set; }
    }
}
