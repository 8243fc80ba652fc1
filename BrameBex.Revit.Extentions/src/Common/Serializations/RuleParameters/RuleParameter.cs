namespace BrameBex.Revit.Extentions.Common.Serializations.RuleParameters;

/// <summary>
/// A named parameter of a rule, kept with the rule.
/// </summary>
public class RuleParameter
{
    public string Name { get; set; }
    public string Value { get; set; }
}
