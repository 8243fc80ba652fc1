using Ac.Mui;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Utils;

/// <summary>
/// Reads this part's string catalog.
/// </summary>
public static class FramingLocalizationUtils
{
    public static string GetString(string key, string defaultValue)
    {
        return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, key, defaultValue);
    }
}
