using BrameBex.Revit.FramingExtensions4D.Classes.Utils;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Resources
{
    public static class SmartDetailsLocalizationUtils
    {
        /// <summary>
        /// The text of the key in this part's catalog, else the default, else the key.
        /// </summary>
        public static string GetString(string key, string defaultValue)
        {
            return FramingLocalizationUtils.GetString(key, defaultValue);
        }
    }
}
