/*
 * Declares the point-based tab. It forwards its weak delegates to the mouse-move image base and
 * sets a tag and a localized tab image, as the line tabs do. It also exposes a native GDI
 * function.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class PointBasedTabProvider : MouseMoveChangeImageTabBase
	{
		/// <summary>
		/// Binds the Win32 GDI DeleteObject function, which releases a GDI handle such as an
		/// HBITMAP. It returns false if the handle is not valid.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(nint hObject);

		public PointBasedTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
			WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
			WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
			base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			TAG = "PointBased";
			TabInnerImage = "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");
		}
	}
}
