/*
 * Tab view model for point end faces: it passes its four weak add/remove delegates unchanged to
 * MouseMoveChangeImageTabBase, then sets its tag and an inner image whose file name is localized.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Win32 GDI call that releases a GDI object handle, such as a bitmap, and returns false if
        /// the handle is not valid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointEndFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = nameof(PointEndFacesTab);
            // The WPF pack URI resolves into the FramingExtensions4D assembly's resources. Only
            // the file name is localized, so every localized variant must sit in this same Tabs
            // folder.
            TabInnerImage = @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" +
                            LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
