/*
 * Declares the side-faces tab. It forwards the four weak delegates unchanged to the mouse-move
 * image tab base and then sets the tag and picture that identify this tab.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
	{
		public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
								WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
								WeakFunc<bool> canAddTab,
								WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			TAG = "LineSideFacesTab";
			// The image path joins a fixed resource folder in the add-in assembly with the
			// localized form of the side-faces file name.
			TabInnerImage = "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
		}
	}
}
