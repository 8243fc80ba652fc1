using System.IO;

namespace BrameBex.Utilities;

public static class InputOutputUtilities
{
    /// <summary>
    /// False for an empty path as well as for a missing folder.
    /// </summary>
    public static bool DirectoryExists(string path)
    {
        return !string.IsNullOrEmpty(path) && Directory.Exists(path);
    }
}
