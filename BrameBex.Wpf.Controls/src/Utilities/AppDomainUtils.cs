using System.IO;

namespace BrameBex.Utilities;

public static class AppDomainUtils
{
    /// <summary>
    /// Settings shared by the tools loaded in the current application domain.
    /// </summary>
    public static class ConfigAppDomain
    {
        public static string GetValue(string key, string defaultValue)
        {
            return AppDomain.CurrentDomain.GetData(key) as string ?? defaultValue;
        }

        public static void SetValue(string key, string value)
        {
            AppDomain.CurrentDomain.SetData(key, value);
        }

        /// <summary>
        /// These product variants keep their files in a sub-product folder of their own.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            return !string.IsNullOrEmpty(GetValue("ApplicationData_SubProductH3CLT", ""));
        }
    }

    /// <summary>
    /// Folders of the tools under the user's application data.
    /// </summary>
    public static class ApplicationData
    {
        public enum FileExistsAction
        {
            None
        }

        public static string GetToolNameFolderName()
        {
            return ConfigAppDomain.GetValue("ApplicationData_ToolName", "BrameBex");
        }

        public static string GetApplicationDataAndToolFolder()
        {
            return GetFolderNameInFolder(GetToolNameFolderName(), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), FileExistsAction.None);
        }

        public static string GetFolderNameInFolder(string folderName, string parentFolder, FileExistsAction fileExistsAction)
        {
            return Path.Combine(parentFolder, folderName);
        }
    }
}
