namespace BrameBex.Wpf.Extensions.Attributes;

/// <summary>
/// The text, already in the user's language, that a field is shown by.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class LocalizedAttribute(string description) : Attribute
{
    public string Description { get; } = description;
}
