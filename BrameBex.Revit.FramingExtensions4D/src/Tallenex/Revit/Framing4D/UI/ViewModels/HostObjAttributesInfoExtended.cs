/*
 * Extends the base host-type info with UI data: the Revit host type, a WPF preview image built
 * from its GDI bitmap, and a curtain-wall centerline flag. The curtain-wall settings are shown
 * only for curtain wall types. FrameHostType and PreviewImage are XmlIgnore, so an instance made
 * by the parameterless constructor during deserialization has both null while the flag can still
 * be read back.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        /// <summary>
        /// Frees the GDI bitmap handle created by GetHbitmap, which disposing the managed bitmap
        /// does not release.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        [System.Xml.Serialization.XmlIgnore]
        public BitmapSource PreviewImage { get; set; }

        public HostObjAttributesInfoExtended()
        {

        }

        [System.Xml.Serialization.XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Only a WallType of kind Curtain gives Visible; a null FrameHostType, non-wall
                // host types and basic or stacked walls give Collapsed.
                if (FrameHostType is WallType wallType && wallType.Kind == WallKind.Curtain)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
            // Revit renders the preview at 256 by 256 and the conversion below scales it to 32 by
            // 32; a null bitmap leaves PreviewImage null.
            // The bitmap and its GDI handle are released once the image is copied.
            using var bitmap = frameHostType.GetPreviewImage(new(256, 256));

            if (bitmap is not null)
            {
                var hBitmap = bitmap.GetHbitmap();
                try
                {
                    // IntPtr.Zero means no palette and Int32Rect.Empty takes the whole bitmap; the
                    // pixels are copied into the BitmapSource before finally runs, so deleting the
                    // handle does not affect PreviewImage.
                    PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(
                        hBitmap,
                        IntPtr.Zero,
                        Int32Rect.Empty,
                        BitmapSizeOptions.FromWidthAndHeight(32, 32));
                }
                finally
                {
                    DeleteObject(hBitmap);
                }
            }
        }
    }
}
