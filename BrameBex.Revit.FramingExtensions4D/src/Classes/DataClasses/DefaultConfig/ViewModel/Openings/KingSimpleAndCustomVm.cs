namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;

/// <summary>
/// The king stud, simple or custom, that an element belongs to.
/// </summary>
public class KingSimpleAndCustomVm
{
    /// <summary>
    /// False for the entry that stands for no existing element.
    /// </summary>
    public bool Exists { get; private set; } = true;

    public static KingSimpleAndCustomVm GetNonExistingElementBelongs()
    {
        return new KingSimpleAndCustomVm { Exists = false };
    }
}
