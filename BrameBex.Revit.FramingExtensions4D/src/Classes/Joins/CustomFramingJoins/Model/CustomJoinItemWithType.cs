using BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Type;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

/// <summary>
/// An item of a custom join with the member type it is made of.
/// </summary>
public class CustomJoinItemWithType
{
    public CustomJoinItemDefinition JoinItemDefinition { get; set; } = new();
    public CustomJoinTypeDefinition TypeDefinition { get; set; } = new();
}

/// <summary>
/// How an item sits in its join.
/// </summary>
public class CustomJoinItemDefinition
{
    public bool Rotate90 { get; set; }
    public JoinItemRotatedPositionType RotatedPosition { get; set; }
}

public enum JoinItemRotatedPositionType
{
    Manual,
    AutomaticDepthByJoining
}
