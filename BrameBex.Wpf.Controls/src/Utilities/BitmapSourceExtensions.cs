/*
 * Turns a WPF bitmap into a 16 by 16 icon by scaling it, encoding it as PNG in memory and loading
 * that into a GDI+ bitmap.
 */
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BrameBex.Utilities;

public static class BitmapSourceExtensions
{
    /// <summary>
    /// The image scaled to 16 by 16 pixels, as an icon.
    /// </summary>
    public static System.Drawing.Icon ToIcon16(this BitmapSource source)
    {
        // Each axis has its own factor, so a 32 by 64 image scales by 0.5 and 0.25 and its aspect
        // ratio is not kept.
        var scaled = new TransformedBitmap(source, new ScaleTransform(16.0 / source.PixelWidth, 16.0 / source.PixelHeight));
        var encoder = new PngBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create(scaled));
        using var stream = new MemoryStream();
        encoder.Save(stream);
        using var bitmap = new System.Drawing.Bitmap(stream);
        return System.Drawing.Icon.FromHandle(bitmap.GetHicon());
    }
}
