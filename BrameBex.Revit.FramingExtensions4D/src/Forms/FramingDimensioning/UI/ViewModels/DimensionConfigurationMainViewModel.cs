using System.Collections.ObjectModel;
using System.IO;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the dimension configurations window; its view calls Load once it has loaded.
/// </summary>
public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
{
    public ObservableCollection<string> Configurations { get; } = [];

    /// <summary>
    /// Lists the configurations stored in the dimensioning configurations folder, by name.
    /// </summary>
    public void Load()
    {
        var folder = ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder();
        if (!Directory.Exists(folder))
        {
            return;
        }

        foreach (var file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f))
        {
            Configurations.Add(Path.GetFileNameWithoutExtension(file));
        }
    }
}
