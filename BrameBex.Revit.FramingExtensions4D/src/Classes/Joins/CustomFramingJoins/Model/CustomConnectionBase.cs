namespace BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

/// <summary>
/// A connection made of custom join items.
/// </summary>
public class CustomConnectionBase
{
    public CustomConnectionDefinition Definition { get; set; }
}

public class CustomConnectionDefinition
{
    public List<CustomJoinItemWithType> Items { get; set; } = [];
}
