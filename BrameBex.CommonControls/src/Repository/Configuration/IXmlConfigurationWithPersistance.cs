namespace BrameBex.Repository.Configuration;

/// <summary>
/// Marks a configuration type that a repository writes and reads back as XML.
/// </summary>
public interface IXmlConfigurationWithPersistance<T>
{
}
