using System.IO;
using System.Xml.Serialization;

namespace BrameBex.CommonControls.Services;

/// <summary>
/// The locations where configuration files may be kept, and the active one.
/// </summary>
public class ConfigurePathsSettings
{
    public List<string> Configs { get; set; } = [];
    public string ActiveLocation { get; set; }
}

/// <summary>
/// Keeps the settings as XML in the repository directory; a first load stores the initial path
/// as the only and active location.
/// </summary>
public class ConfigurePathsSettingsProvider(string repositoryDirectory, string initialPath)
{
    private static readonly XmlSerializer Serializer = new(typeof(ConfigurePathsSettings));

    private string FilePath => Path.Combine(repositoryDirectory ?? "", "ConfigurationPaths.xml");

    public ConfigurePathsSettings Load()
    {
        if (File.Exists(FilePath))
        {
            using var stream = File.OpenRead(FilePath);
            return (ConfigurePathsSettings)Serializer.Deserialize(stream);
        }

        var settings = new ConfigurePathsSettings();
        if (!string.IsNullOrEmpty(initialPath))
        {
            settings.Configs.Add(initialPath);
            settings.ActiveLocation = initialPath;
            Save(settings);
        }

        return settings;
    }

    public void Save(ConfigurePathsSettings settings)
    {
        if (!string.IsNullOrEmpty(repositoryDirectory))
        {
            Directory.CreateDirectory(repositoryDirectory);
        }

        using var stream = File.Create(FilePath);
        Serializer.Serialize(stream, settings);
    }
}
