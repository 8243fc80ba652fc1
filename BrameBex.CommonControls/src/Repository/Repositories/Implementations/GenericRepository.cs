using System.IO;
using System.Xml.Serialization;
using BrameBex.Repository.Configuration;

namespace BrameBex.Repository.Repositories.Implementations;

/// <summary>
/// Keeps named configurations in a folder, each as an XML file named after the configuration.
/// </summary>
public class GenericRepository<T>(string folderPath)
    where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
{
    private readonly XmlSerializer _serializer = new(typeof(T));

    /// <summary>
    /// Every configuration in the folder, by file name; none while the folder does not exist.
    /// </summary>
    public List<T> GetAll()
    {
        if (!Directory.Exists(folderPath))
            return new List<T>();

        return Directory.GetFiles(folderPath, "*.xml").OrderBy(f => f).Select(Read).ToList();
    }

    public T Get(string name) => Read(GetPath(name));

    /// <summary>
    /// Writes the configuration under its name, replacing a stored one of that name.
    /// </summary>
    public void Save(T configuration) => Write(configuration, FileMode.Create);

    public void Delete(string name) => File.Delete(GetPath(name));

    /// <summary>
    /// Stores the configuration under the new name and removes the old file. A configuration
    /// already kept under the new name is not replaced: the rename throws instead.
    /// </summary>
    public void Rename(string name, string newName)
    {
        T configuration = Get(name);
        configuration.Name = newName;
        Write(configuration, FileMode.CreateNew);
        Delete(name);
    }

    private string GetPath(string name) => Path.Combine(folderPath, name + ".xml");

    private T Read(string path)
    {
        using var stream = File.OpenRead(path);
        return (T)_serializer.Deserialize(stream);
    }

    private void Write(T configuration, FileMode mode)
    {
        Directory.CreateDirectory(folderPath);
        using var stream = new FileStream(GetPath(configuration.Name), mode);
        _serializer.Serialize(stream, configuration);
    }
}
