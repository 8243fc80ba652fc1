using BrameBex.Revit.Extentions.Common.Serializations.RuleParameters;

namespace BrameBex.Revit.FramingExtensions4D.Forms.RP;

/// <summary>
/// A rule parameter as the configuration windows edit it.
/// </summary>
public class RuleParameterExtended : RuleParameter
{
}
