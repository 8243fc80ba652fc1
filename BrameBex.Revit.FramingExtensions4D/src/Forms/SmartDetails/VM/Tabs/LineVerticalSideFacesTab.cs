/*
 * Declares the vertical side-faces tab. Its constructor passes the four weak delegates to the
 * shared base and sets this tab's tag and localized image.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
	{

		public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
								WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
								WeakFunc<bool> canAddTab,
								WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			TAG = "LineVerticalSideFacesTab";
			// The file name differs from the other line tabs only in its "VerticalSideFaces" stem.
			// It uses the same resource folder and the same localizer.
			TabInnerImage = "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
		}
	}
}
