namespace BrameBex.CommonControls.LoadFamilies;

/// <summary>
/// Manages the ordered list of library folder paths used when loading families.
/// </summary>
public interface ILibraryPathManager
{
    /// <summary>
    /// Makes sure the specified path is always first in the line
    /// </summary>
    public void SetAsFirst(string path);
    public void Remove();
}
