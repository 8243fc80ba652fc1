/*
 * Resolves and creates the folders that hold the framing tool's settings and configuration files,
 * and lets the user pick a repository location through a dialog. Paths start from
 * GetPathToCommonToolFolderNotChanging, a per-user application data folder.
 * GetFramingToolsMainToolFolder may swap that folder for a stored path and add a sub-product
 * folder. Each configuration getter appends fixed subfolder names to that result. Shared state
 * lives in AppDomainUtils.ConfigAppDomain and the GLOBAL_PARAMETERS flags.
 */
using System.IO;


using BrameBex.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using BrameBex.Utilities;
using BrameBex.CommonControls.Services;

using Ac.Mui;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Utils;

public static class ConfigurationRepositoryPathUtils
{
    /// <summary>
    /// Builds the paths dialog but never shows it. It loads the dock settings provider for the
    /// repository directory and returns true when at least one config is found.
    /// </summary>
    public static bool CreateDefaultConfigurationFilesLocationUserSettingsPathXml(string? configDirectoryPath = null)
    {
        // Without an argument, the directory comes from the configured value, which defaults to an
        // empty string.
        configDirectoryPath = configDirectoryPath ?? AppDomainUtils.ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsH3.SpecialFolderForUserSpecificFiles", "");
        string personalPath = GetPathToCommonToolFolderNotChanging();

        var shower = new ConfigurePathsShower();
        return shower.SetRepositoryDirectory(configDirectoryPath)
            .SetInitialPersonalPath(personalPath)
            .CreateDockSettingsProvider().Load().Configs.Count > 0;
    }


    public static bool ConfigurePath(
        string formTitle,
        string? formSubtitle = null,
        string? configDirectoryPath = null)
    {
        configDirectoryPath = configDirectoryPath ?? AppDomainUtils.ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsH3.SpecialFolderForUserSpecificFiles", "");
        string personalPath = GetPathToCommonToolFolderNotChanging();

        var shower = new ConfigurePathsShower();

        // Sets the title, header, repository directory and initial personal path, then shows the
        // dialog. A null subtitle falls back to a localized label.
        var showDialog = shower
            .SetTitle(formTitle)
            .SetMainOuterGroupBoxHeader(formSubtitle ?? Localization.GetString("labelSelectWhereToStoreFramingConfigFiles"))
            .SetRepositoryDirectory(configDirectoryPath)
            .SetInitialPersonalPath(personalPath)
            .ShowDialog();

        // The active location is read back from the controller, for the same directory, only when
        // the dialog returns true.
        if (showDialog)
        {
            string path = ConfigurePathsController.Create()
                .SetDirectoryPath(configDirectoryPath)
                .GetActiveLocation();

            // If that location does not exist, nothing is stored, but the dialog result is still
            // returned.
            if (InputOutputUtilities.DirectoryExists(path))
            {
                // For example, a location of C:\Repo stores C:\Repo\Tool Settings under the
                // ".Window" key.
                string mainFolder = Path.Combine(path, "Tool Settings");
                AppDomainUtils.ConfigAppDomain.SetValue(
                    "PelreLiaRevitBidExtentionsH3.SpecialFolderForUserSpecificFiles.Window",
                    mainFolder);
            }
        }

        return showDialog;
    }

    public static string GetPathToCommonToolFolderNotChanging()
    {
        string path;
        // In truss mode the application data tool folder is used as is. Otherwise the path is
        // Roaming AppData, then the tool name folder, then the common setting folder name.
        if (GLOBAL_PARAMETERS.IsTruss)
        {
            path = AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder();
        }
        else
        {
            string toolNameFolderName = AppDomainUtils.ApplicationData.GetToolNameFolderName();
            string commonToolNameFoilder = AppDomainUtils.ApplicationData.GetFolderNameInFolder(toolNameFolderName, System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), AppDomainUtils.ApplicationData.FileExistsAction.None);
            path = AppDomainUtils.ApplicationData.GetFolderNameInFolder(GLOBAL_STATE.CommonSettingFolderName, commonToolNameFoilder, AppDomainUtils.ApplicationData.FileExistsAction.None);
        }

        // Creates the folder so that callers get an existing directory; any exception from
        // CreateDirectory propagates.
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        return path;
    }

    public static string GetFramingToolsMainToolFolder()
    {
        string path;

        // In truss mode the stored path setting is never read or written.
        if (GLOBAL_PARAMETERS.IsTruss)
        {
            path = GetPathToCommonToolFolderNotChanging();

            if (AppDomainUtils.ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                path = Path.Combine(path, AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductH3CLT", ""));
            }

            return path;
        }

        var pathSettings = FramingConfigurationPathConfigUtils.GetPathSettingsOld();
        path = pathSettings.GetPath();

        // With no stored path yet, the common folder is used and saved, so later calls read it
        // back.
        if (path == null)
        {
            path = GetPathToCommonToolFolderNotChanging();
            FramingConfigurationPathConfigUtils.SetPath(pathSettings, path);
        }

        // In the CLT or smart documentation case, the path comes from GetPathSettings instead, and
        // the configured sub-product folder name is appended.
        if (AppDomainUtils.ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
        {
            path = FramingConfigurationPathConfigUtils.GetPathSettings();
            path = Path.Combine(path, AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductH3CLT", ""));
        }

        return path;
    }

    public static string GetPathToFramingConfigurations()
    {
        // Gives the main tool folder, then Framing Configurations, then CONF_PREFIX.
        return System.IO.Path.Combine(GetPathToFramingConfigurationsMainFolder(), GLOBAL_PARAMETERS.CONF_PREFIX);
    }
    private static string GetPathToFramingConfigurationsMainFolder()
    {
        return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Framing Configurations");
    }

    public static string GetPathToShopDrawingConfigurationsMainFolder()
    {
        return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations"
            , "Shop Drawing Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
    }

    public static string GetPathToFrameDimensioningConfigurationsMainFolder()
    {
        // Shares the Shop Drawing Configurations parent with the shop drawing getter and differs
        // only in the second folder.
        return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations"
            , "Dimensioning Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
    }

    public static string GetPathToSmartDetailsConfigurationsMainFolder()
    {
        return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Smart Details Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
    }

    /// <summary>
    /// Returns an empty string when the folder cannot be created, so callers must test for empty
    /// rather than catch an exception.
    /// </summary>
    public static string GetOrCreatePathToSelectionFiltersConfigurations()
    {
        string dir = Path.Combine(GetPathToCommonToolFolder(), "Selection Filters Configurations");
        try
        {
            Directory.CreateDirectory(dir);
        }
        catch (System.Exception){
            dir = string.Empty;
        }
        return dir;
    }

    public static string GetPathToCommonToolFolder()
    {
        return GetFramingToolsMainToolFolder();
    }

    public static void DeleteDefaultFramingConfigurationsFolder()
    {
        try
        {
            // Deletes the common folder recursively, not the possibly relocated main tool folder.
            // Any error, such as a missing folder, is swallowed.
            Directory.Delete(GetPathToCommonToolFolderNotChanging(), true);
        }
        catch
        {
            // ignored
        }

    }
}
