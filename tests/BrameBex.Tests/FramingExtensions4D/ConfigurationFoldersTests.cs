/*
 * Tests where configuration folders land under the user's application data folder, in a folder
 * named by a tool name kept in AppDomain data. It covers the truss paths, the common settings
 * folder that a stored path can redirect, and the settings file that records a personal location.
 * Each test uses a unique tool name, and Dispose resets the truss flag, the AppDomain keys and the
 * folders.
 */
using System.IO;
using BrameBex.Revit.FramingExtensions4D;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrameBex.Utilities;
using Xunit;

namespace BrameBex.Tests.FramingExtensions4D;

/// <summary>
/// Classes in this xUnit collection do not run in parallel with each other, since they share static
/// flags and AppDomain data.
/// </summary>
[Collection(GlobalStateCollection.Name)]
public class ConfigurationFoldersTests : IDisposable
{
    private readonly string _toolName = "BrameBex.Tests." + Guid.NewGuid().ToString("N");
    private readonly string _temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public ConfigurationFoldersTests()
    {
        // The folder helpers take the tool folder name from this AppDomain value, as ToolFolder
        // reproduces below.
        AppDomainUtils.ConfigAppDomain.SetValue("ApplicationData_ToolName", _toolName);
    }

    private string ToolFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), _toolName);

    public void Dispose()
    {
        // Both keys are set back to null so that neither a tool name nor a stored path reaches the
        // next test. The helpers create folders on use, so both folders are deleted.
        GLOBAL_PARAMETERS.IsTruss = false;
        foreach (var key in new[] { "ApplicationData_ToolName", "PelreLiaRevitBidExtentionsH3.FramingConfigurationPath" })
        {
            AppDomain.CurrentDomain.SetData(key, null);
        }

        foreach (var dir in new[] { ToolFolder, _temp })
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void TrussPaths_LieInTheToolFolder_CreatedOnFirstUse()
    {
        GLOBAL_PARAMETERS.IsTruss = true;

        // Asking for the framing path also creates the tool folder.
        Assert.Equal(Path.Combine(ToolFolder, "Framing Configurations", "Framing"), ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations());
        Assert.True(Directory.Exists(ToolFolder));
        Assert.Equal(Path.Combine(ToolFolder, "Selection Filters Configurations"), ConfigurationRepositoryPathUtils.GetOrCreatePathToSelectionFiltersConfigurations());
    }

    [Fact]
    public void FramingPaths_FollowTheStoredSetting_AndHoldTheDimensionConfigurations()
    {
        var common = Path.Combine(ToolFolder, "Common Settings");
        Assert.Equal(Path.Combine(common, "Shop Drawing Configurations", "Dimensioning Configurations", "Framing"),
            ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder());
        Assert.Equal(common, FramingConfigurationPathConfigUtils.GetPathSettingsOld().GetPath());

        // Storing _temp as the path moves the common tool folder, and with it the dimensioning
        // folder, into _temp.
        FramingConfigurationPathConfigUtils.SetPath(FramingConfigurationPathConfigUtils.GetPathSettingsOld(), _temp);
        Assert.Equal(_temp, ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());

        var dimensioning = ConfigurationRepositoryPathUtils.GetPathToFrameDimensioningConfigurationsMainFolder();
        Directory.CreateDirectory(dimensioning);
        File.WriteAllText(Path.Combine(dimensioning, "Walls.xml"), "");
        var viewModel = new DimensionConfigurationMainViewModel();
        // Load lists Walls.xml as "Walls", its name without the extension.
        viewModel.Load();
        Assert.Equal(["Walls"], viewModel.Configurations);

        ConfigurationRepositoryPathUtils.DeleteDefaultFramingConfigurationsFolder();
        Assert.False(Directory.Exists(common));
    }

    [Fact]
    public void CreateDefaultLocationSettings_StoresThePersonalPath()
    {
        // Returns true and writes ConfigurationPaths.xml into the given folder. A controller
        // pointed at that folder then reports the default common folder as the active location.
        Assert.True(ConfigurationRepositoryPathUtils.CreateDefaultConfigurationFilesLocationUserSettingsPathXml(_temp));
        Assert.True(File.Exists(Path.Combine(_temp, "ConfigurationPaths.xml")));
        Assert.Equal(Path.Combine(ToolFolder, "Common Settings"),
            BrameBex.CommonControls.Services.ConfigurePathsController.Create().SetDirectoryPath(_temp).GetActiveLocation());
    }
}
