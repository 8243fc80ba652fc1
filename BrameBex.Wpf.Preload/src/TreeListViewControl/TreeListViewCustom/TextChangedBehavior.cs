namespace BrameBex.TreeListViewControl.TreeListViewCustom;

/// <summary>
/// A class of the suite's other libraries (its tree list view's text-changed behaviour) that the
/// preloader constructs. It holds no members, because nothing here calls any.
/// </summary>
public class TextChangedBehavior
{
}
