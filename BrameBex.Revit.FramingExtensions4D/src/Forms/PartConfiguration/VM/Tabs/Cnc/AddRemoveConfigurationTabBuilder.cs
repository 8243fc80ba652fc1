/*
 * Collects tab settings through chained calls and turns them into a
 * TreeViewTabProviderWithAddRemove. A caller starts with InitNew and may call the Set methods in
 * any order, because each one only stores its argument in a field and returns the same builder.
 * Build then copies the stored fields into a new provider.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class AddRemoveConfigurationTabBuilder
{
    private string _tagName;
    private string _displayName;
    /// <summary>
    /// This inner image is used when SetTabInnerImage is never called. It is a WPF pack URI to a
    /// CNC tab image compiled into this assembly.
    /// </summary>
    private string _tabInnerImage = @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
    private bool _tabOutterImageVisible;
    private string _groupBoxDisplayName;

    private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
    private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;

    private object _dataContext;

    public static AddRemoveConfigurationTabBuilder InitNew()
    {
        return new AddRemoveConfigurationTabBuilder();
    }

    public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
    {
        _tagName = tagName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
    {
        _displayName = displayName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
    {
        _tabInnerImage = tabInnerImage;
        return this;
    }

    public AddRemoveConfigurationTabBuilder
        SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _addTabAction = action;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetRemoveTabAction(
        WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _removeTabAction = action;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetDataContext(
        object dataContext)
    {
        _dataContext = dataContext;
        return this;
    }

    /// <summary>
    /// Each call creates a new provider from the field values at that moment, so one builder can
    /// produce several tabs. Those tabs share the same action and data context references. String,
    /// action and data values that were never set are passed as null.
    /// </summary>
    public TreeViewTabProviderWithAddRemove Build()
    {
        return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
        {
            TAG = _tagName,
            DisplayName = _displayName,
            TabInnerImage = _tabInnerImage,
            TabOutterImageVisible = _tabOutterImageVisible,
            GroupBoxDisplayName = _groupBoxDisplayName,
            Data = _dataContext
        };
    }
}
