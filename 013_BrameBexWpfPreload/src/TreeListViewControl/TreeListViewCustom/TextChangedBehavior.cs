namespace BrameBex.TreeListViewControl.TreeListViewCustom;

/// <summary>
/// The tree list view's behaviour on a text change.
/// </summary>
public class TextChangedBehavior
{
}
