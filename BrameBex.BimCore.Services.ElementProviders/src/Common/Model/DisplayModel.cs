namespace BrameBex.Common.Model;

/// <summary>
/// An item shown by its name and told apart by its id.
/// </summary>
public class DisplayModel
{
    public DisplayModel()
    {
    }

    public DisplayModel(string id, string name)
    {
        Id = id;
        Name = name;
    }

    public string Id { get; set; }
    public string Name { get; set; }
}
