/*
 * Plain property holders with no logic or validation: one settings object for vertical elements
 * and one for horizontal elements, each carrying five RuleParameterExtended values.
 */
using BrameBex.Revit.FramingExtensions4D.Forms.RP;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class VerticalAndHorizontalTypesVM
{
    /// <summary>
    /// Both settings properties start null until a caller assigns them.
    /// </summary>
    public TypeSettingsVM VerticalElementsSettings { get; set; }
    public TypeSettingsVM HorizontalElementsSettings { get; set; }
}

public class TypeSettingsVM
{
    public RuleParameterExtended SelectedType { get; set; }
    public RuleParameterExtended Width { get; set; }
    public RuleParameterExtended Depth { get; set; }
    public RuleParameterExtended DepthByLayer { get; set; }
    public RuleParameterExtended UseForAll { get; set; }
}
