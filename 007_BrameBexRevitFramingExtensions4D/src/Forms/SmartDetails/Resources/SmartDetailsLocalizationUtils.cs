using Ac.Mui;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Resources
{
    public static class SmartDetailsLocalizationUtils
    {
        /// <summary>
        /// The text of the key in this part's catalog, else the default, else the key.
        /// </summary>
        public static string GetString(string key, string defaultValue)
        {
            return Localization.GetString(typeof(SmartDetailsLocalizationUtils).Assembly, key, defaultValue);
        }
    }
}
