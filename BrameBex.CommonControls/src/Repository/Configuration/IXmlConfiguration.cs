namespace BrameBex.Repository.Configuration;

/// <summary>
/// A configuration known by its name.
/// </summary>
public interface IXmlConfiguration
{
    string Name { get; set; }
}
