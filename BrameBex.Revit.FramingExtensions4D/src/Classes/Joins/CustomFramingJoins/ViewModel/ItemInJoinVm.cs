namespace BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    /// <summary>
    /// An item of a custom join as its editor shows it.
    /// </summary>
    public class ItemInJoinVm
    {
    }
}
