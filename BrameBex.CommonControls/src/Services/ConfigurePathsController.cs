namespace BrameBex.CommonControls.Services;

/// <summary>
/// Reads the active location of configuration files kept for a directory.
/// </summary>
public class ConfigurePathsController
{
    private string _directoryPath;

    public static ConfigurePathsController Create() => new();

    public ConfigurePathsController SetDirectoryPath(string directoryPath)
    {
        _directoryPath = directoryPath;
        return this;
    }

    public string GetActiveLocation()
    {
        return new ConfigurePathsSettingsProvider(_directoryPath, null).Load().ActiveLocation;
    }
}
