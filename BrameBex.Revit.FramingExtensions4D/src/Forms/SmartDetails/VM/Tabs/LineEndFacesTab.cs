/*
 * Declares the end-faces tab. It hands its add and remove callbacks and its two availability
 * checks to the shared mouse-move image tab base, then sets its own tag and tab image.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineEndFacesTab : MouseMoveChangeImageTabBase
	{

		public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
								WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
								WeakFunc<bool> canAddTab,
								WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			TAG = "LineEndFacesTab";
			// A pack URI names a resource compiled into the given assembly. Only the file name
			// passes through the localizer; the folder part is fixed.
			TabInnerImage = "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
		}
	}
}
