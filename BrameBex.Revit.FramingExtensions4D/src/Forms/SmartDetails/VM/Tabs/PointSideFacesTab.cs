/*
 * Tab view model for point side faces, built like the end faces tab. Its constructor gives the
 * base class the add/remove delegates and their weak guard functions, then names the tab and
 * selects its localized image.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports the GDI routine that frees a GDI object handle; a true result means the handle
        /// was released.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = nameof(PointSideFacesTab);
            // The folder prefix is fixed, and GetLocalizedFileName picks only the file name, so a
            // localized image outside the Tabs folder will not be found.
            TabInnerImage = @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                           LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
