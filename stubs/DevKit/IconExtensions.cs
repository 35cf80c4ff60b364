// DevKit stand-in (the maker's library is not served by any registry): a GDI icon as a WPF image.
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DevKit
{
    public static class IconExtensions
    {
        /// <summary>The icon as an image source; null for null.</summary>
        public static ImageSource ToImageSource(this System.Drawing.Icon icon)
        {
            if (icon == null)
                return null;
            var source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            source.Freeze();
            return source;
        }
    }
}
