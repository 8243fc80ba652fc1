using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the dimensioning settings window.
/// </summary>
public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
{
}
