using System.Collections.ObjectModel;
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the dimension configurations window; its view calls Load once it has loaded.
/// </summary>
public class DimensionConfigurationMainViewModel(Func<IEnumerable<string>> loadConfigurations) : ViewModelBaseForDetails
{
    public ObservableCollection<string> Configurations { get; } = [];

    public void Load()
    {
        foreach (var configuration in loadConfigurations())
        {
            Configurations.Add(configuration);
        }
    }
}
