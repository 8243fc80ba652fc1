/*
 * Declares the copy variant of the top/bottom faces tab. It takes the same four weak delegates as
 * its siblings and forwards them to the shared base.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
	{
		public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
								WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
								WeakFunc<bool> canAddTab,
								WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			// This tag is the only thing that sets it apart from LineTopBottomBasedTab. Both tabs
			// build the same localized top/bottom image URI.
			TAG = "LineTopBottomBasedCopyTab";
			TabInnerImage = "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
		}
	}
}
