namespace BrameBex.Wpf.Extensions.Attributes;

/// <summary>
/// Names the catalog key, and the default text, that a field is shown by.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class LocalizationKeyAttribute(string key, string defaultValue = null) : Attribute
{
    /// <summary>
    /// The text that the lookup gives for the key and the default.
    /// </summary>
    public string GetLocalizedString(Func<string, string, string> getString)
    {
        return getString(key, defaultValue);
    }
}
