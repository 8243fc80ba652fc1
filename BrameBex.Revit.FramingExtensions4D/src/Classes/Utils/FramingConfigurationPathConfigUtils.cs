using BrameBex.Utilities;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Utils;

/// <summary>
/// Where the framing tools' configuration folder is kept in the tools' settings.
/// </summary>
public static class FramingConfigurationPathConfigUtils
{
    private const string OldPathKey = "PelreLiaRevitBidExtentionsH3.FramingConfigurationPath";
    private const string PathKey = "PelreLiaRevitBidExtentionsH3.SpecialFolderForUserSpecificFiles.Window";

    /// <summary>
    /// The setting as the earlier versions kept it.
    /// </summary>
    public static FramingConfigurationPathSettings GetPathSettingsOld()
    {
        return new FramingConfigurationPathSettings(OldPathKey);
    }

    public static void SetPath(FramingConfigurationPathSettings pathSettings, string path)
    {
        AppDomainUtils.ConfigAppDomain.SetValue(pathSettings.Key, path);
    }

    /// <summary>
    /// The folder chosen in the configuration paths dialog, else the one kept the earlier way.
    /// </summary>
    public static string GetPathSettings()
    {
        return AppDomainUtils.ConfigAppDomain.GetValue(PathKey, null) ?? GetPathSettingsOld().GetPath();
    }
}

public class FramingConfigurationPathSettings(string key)
{
    public string Key { get; } = key;

    /// <summary>
    /// The stored path; null when none is stored.
    /// </summary>
    public string GetPath()
    {
        return AppDomainUtils.ConfigAppDomain.GetValue(Key, null);
    }
}
