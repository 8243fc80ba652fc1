/*
 * Declares the top/bottom faces tab. It forwards the add/remove callbacks and availability checks
 * to the mouse-move image base and gives the tab its tag and picture.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
	{
		public LineTopBottomBasedTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
								WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
								WeakFunc<bool> canAddTab,
								WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			TAG = "LineTopBottomBasedTab";
			// The file name is localized before it is appended to the fixed pack URI folder.
			// LineTopBottomBasedCopyTab resolves the same image.
			TabInnerImage = "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
		}
	}
}
