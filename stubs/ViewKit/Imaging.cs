// ViewKit stand-in (the maker's UI library is not served by any registry): conversions between WPF images, GDI+ bitmaps and icons.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ViewKit
{
    public static class Imaging
    {
        /// <summary>The frame whose width is nearest above size (the largest when none is, or when size is 0).</summary>
        public static BitmapFrame BestBitmapFrame(IEnumerable<BitmapFrame> frames, double size)
        {
            var sorted = frames.OrderBy(f => f.PixelWidth).ToList();
            if (sorted.Count == 0)
                return null;
            if (size <= 0)
                return sorted[sorted.Count - 1];
            return sorted.FirstOrDefault(f => f.PixelWidth >= size) ?? sorted[sorted.Count - 1];
        }

        public static BitmapFrame BestBitmapFrame(System.Drawing.Icon icon, double size)
        {
            using (var stream = new MemoryStream())
            {
                icon.Save(stream);
                stream.Position = 0;
                var decoder = new IconBitmapDecoder(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                return BestBitmapFrame(decoder.Frames, size);
            }
        }

        public static System.Drawing.Bitmap BitmapSourceToBitmap(BitmapSource source, BitmapEncoder encoder)
        {
            using (var stream = new MemoryStream())
            {
                encoder.Frames.Add(BitmapFrame.Create(source));
                encoder.Save(stream);
                stream.Position = 0;
                return new System.Drawing.Bitmap(new System.Drawing.Bitmap(stream));
            }
        }

        public static System.Drawing.Icon BitmapSourceToIcon(BitmapSource source)
        {
            if (source == null)
                return null;
            using (System.Drawing.Bitmap bitmap = BitmapSourceToBitmap(source, new PngBitmapEncoder()))
                return System.Drawing.Icon.FromHandle(bitmap.GetHicon());
        }

        public static System.Drawing.Bitmap GrayscaleBitmap(this System.Drawing.Bitmap bitmap)
        {
            var gray = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height);
            var matrix = new System.Drawing.Imaging.ColorMatrix(new[]
            {
                new[] { .3f, .3f, .3f, 0, 0 },
                new[] { .59f, .59f, .59f, 0, 0 },
                new[] { .11f, .11f, .11f, 0, 0 },
                new[] { 0f, 0, 0, 1, 0 },
                new[] { 0f, 0, 0, 0, 1 }
            });
            using (var graphics = System.Drawing.Graphics.FromImage(gray))
            using (var attributes = new System.Drawing.Imaging.ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                graphics.DrawImage(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, System.Drawing.GraphicsUnit.Pixel, attributes);
            }
            return gray;
        }

        public static BitmapImage BitmapToBitmapImage(System.Drawing.Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
                image.Freeze();
                return image;
            }
        }

        public static ImageSource ImageToImageSource(this System.Drawing.Image image)
        {
            if (image == null)
                return null;
            using (var bitmap = new System.Drawing.Bitmap(image))
                return BitmapToBitmapImage(bitmap);
        }

        /// <summary>The image in the file at path, or null when there is none or it can't be read.</summary>
        public static ImageSource ImageSourceFromFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;
            try
            {
                return BitmapDecoder.Create(new Uri(path, UriKind.Absolute), BitmapCreateOptions.None, BitmapCacheOption.OnLoad).Frames.FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>An image source for what a menu item or view holds as its icon: an image, a UISymbol or a GDI icon.</summary>
        internal static ImageSource ToImageSource(object icon)
        {
            switch (icon)
            {
                case ImageSource source: return source;
                case UISymbol symbol: return symbol.Image.Value;
                case System.Drawing.Icon gdiIcon:
                    return System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(gdiIcon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                default: return null;
            }
        }
    }
}
