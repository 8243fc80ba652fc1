/*
 * Wraps an additional element's creation settings with the flag and configuration type it is
 * edited under. The constructor values stay fixed, while showReason is a public field that callers
 * may change at any time.
 */
using BrameBex.CommonControls.Filtering.Implementations.Persistance;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrameBex.Revit.FramingExtensions4D.HelperClases;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;

/// <summary>
/// Edits a horizontal additional element of a frame.
/// </summary>
public class HorAdditionalElementVM(AdditionalElementCreateData settings, TypesFilter typesFilter, bool enableFormulasForWoodElements,
    ConfigurationType configurationType, TotalFrame frame)
{
    public FormShowReason showReason;

    /// <summary>
    /// Holds the caller's settings by reference, so edits to the nested nogging settings reach the
    /// caller's data.
    /// </summary>
    public AdditionalElementCreateData Settings { get; } = settings;
    public bool EnableFormulasForWoodElements { get; } = enableFormulasForWoodElements;
    public ConfigurationType ConfigurationType { get; } = configurationType;
}
