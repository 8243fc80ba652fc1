using Autodesk.Revit.DB;
using BrameBex.Repository.Configuration;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

/// <summary>
/// The tree window's view model of one stored part or sheathing configuration, for a document.
/// </summary>
public class PartOrSheathingConfigurationTreeWindowVM<T>(Document doc, T configuration)
    where T : IXmlConfiguration
{
    public Document Document { get; } = doc;
    public T Configuration { get; } = configuration;
    public string Name => Configuration.Name;
}
