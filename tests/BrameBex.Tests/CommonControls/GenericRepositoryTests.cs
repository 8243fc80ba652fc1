/*
 * Exercises GenericRepository in a fresh temporary folder, covering saving, listing, deleting and
 * renaming configurations keyed by their Name. Each test reads the stored state back through
 * GetAll.
 */
using System.IO;
using BrameBex.Repository.Configuration;
using BrameBex.Repository.Repositories.Implementations;
using Xunit;

namespace BrameBex.Tests.CommonControls;

/// <summary>
/// Name is the key the repository stores under, and Width shows which saved values survive.
/// </summary>
public class StudConfiguration : IXmlConfiguration, IXmlConfigurationWithPersistance<StudConfiguration>
{
    public string Name { get; set; }
    public int Width { get; set; }
}

public sealed class GenericRepositoryTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own random folder and
    /// starts with an empty repository.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly GenericRepository<StudConfiguration> _repository;

    public GenericRepositoryTests()
    {
        _repository = new GenericRepository<StudConfiguration>(_folder);
    }

    public void Dispose()
    {
        if (Directory.Exists(_folder))
            Directory.Delete(_folder, true);
    }

    /// <summary>
    /// Flattens the stored configurations to "Name:Width" strings in the order GetAll returns them,
    /// so one assertion checks the names, the values and the order.
    /// </summary>
    private string[] Stored() => _repository.GetAll().Select(c => c.Name + ":" + c.Width).ToArray();

    [Fact]
    public void Save_ListsEachConfigurationOnce_WithItsLastValues()
    {
        Assert.Empty(_repository.GetAll());

        _repository.Save(new StudConfiguration { Name = "B", Width = 2 });
        _repository.Save(new StudConfiguration { Name = "A", Width = 1 });
        _repository.Save(new StudConfiguration { Name = "A", Width = 3 });

        // A was saved twice, so only its last width, 3, is kept. It also comes before B, although
        // B was saved first.
        Assert.Equal(new[] { "A:3", "B:2" }, Stored());
    }

    [Fact]
    public void Delete_RemovesOnlyThatConfiguration()
    {
        _repository.Save(new StudConfiguration { Name = "A", Width = 1 });
        _repository.Save(new StudConfiguration { Name = "B", Width = 2 });

        _repository.Delete("A");

        Assert.Equal(new[] { "B:2" }, Stored());
    }

    [Fact]
    public void Rename_KeepsTheValuesUnderTheNewName()
    {
        _repository.Save(new StudConfiguration { Name = "A", Width = 1 });

        _repository.Rename("A", "C");

        Assert.Equal(new[] { "C:1" }, Stored());
        Assert.Equal("C", _repository.Get("C").Name);
    }

    [Fact]
    public void Rename_ToAStoredName_ThrowsAndKeepsBoth()
    {
        _repository.Save(new StudConfiguration { Name = "A", Width = 1 });
        _repository.Save(new StudConfiguration { Name = "B", Width = 2 });

        // Renaming onto a stored name fails with IOException and leaves both configurations
        // unchanged.
        Assert.Throws<IOException>(() => _repository.Rename("A", "B"));

        Assert.Equal(new[] { "A:1", "B:2" }, Stored());
    }
}
