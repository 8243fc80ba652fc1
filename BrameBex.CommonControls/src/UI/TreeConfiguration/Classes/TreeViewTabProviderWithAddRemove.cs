using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrameBex.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A tab that can add a tab like itself or remove itself. Each is possible when its action is
/// given and its check, if any, allows it.
/// </summary>
public class TreeViewTabProviderWithAddRemove(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab = null,
        WeakFunc<bool> canRemoveTab = null)
    : TreeViewTabProviderBase
{
    public bool CanAddTab => addTabAction != null && (canAddTab?.Execute() ?? true);
    public bool CanRemoveTab => removeTabAction != null && (canRemoveTab?.Execute() ?? true);

    public void AddTab()
    {
        if (CanAddTab)
            addTabAction.Execute(this);
    }

    public void RemoveTab()
    {
        if (CanRemoveTab)
            removeTabAction.Execute(this);
    }
}
