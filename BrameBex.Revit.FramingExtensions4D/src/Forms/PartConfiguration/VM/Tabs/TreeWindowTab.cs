/*
 * A plain tree tab whose caption and tag come straight from the constructor arguments.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

public class TreeWindowTab : BrameBex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
{
    public TreeWindowTab(string displayName, string tag)
    {
        TAG = tag;
        DisplayName = displayName;
    }
}
