using System.IO;
using Ac.Mui;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The picture's name for the current language: English keeps the name, another language
        /// adds its code before the extension ("Tab.png" becomes "Tab_de.png" in German).
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            if (Localization.Language == "en")
                return fileName;
            return Path.GetFileNameWithoutExtension(fileName) + "_" + Localization.Language + Path.GetExtension(fileName);
        }
    }
}
