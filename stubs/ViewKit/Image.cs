// ViewKit stand-in (the maker's UI library is not served by any registry): images by name, looked up in the bundle's resources or taken
// from frames registered in code. The program's images are not in the repo: a missing one is a blank placeholder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ViewKit
{
    public static class Image
    {
        private static readonly string[] Extensions = { "png", "ico", "tiff", "jpg" };
        private static readonly Dictionary<string, BitmapFrame[]> Registered = new Dictionary<string, BitmapFrame[]>();

        /// <summary>Registers frames (sizes of one image) under name, for ImageNamed.</summary>
        public static void Register(string name, BitmapFrame[] frames)
        {
            lock (Registered)
                Registered[name] = frames;
        }

        public static string PathForImageNamed(string name)
        {
            foreach (string extension in Extensions)
            {
                string path = Bundle.Main.PathForResource(name, extension, null) ?? Bundle.Main.PathForResource(name, extension, "Images");
                if (path != null)
                    return path;
            }
            return null;
        }

        /// <summary>The frame of the image (a registered name, a resource name or a file path) nearest to size pixels; size 0 takes the largest.</summary>
        public static BitmapSource ImageNamed(string name, double size = 0)
        {
            BitmapFrame[] frames = null;
            if (!string.IsNullOrEmpty(name))
            {
                lock (Registered)
                    Registered.TryGetValue(name, out frames);
                if (frames == null)
                {
                    string path = System.IO.File.Exists(name) ? name : PathForImageNamed(name);
                    if (path != null)
                    {
                        try
                        {
                            frames = BitmapDecoder.Create(new Uri(path, UriKind.Absolute), BitmapCreateOptions.None, BitmapCacheOption.OnLoad).Frames.ToArray();
                            Register(name, frames);
                        }
                        catch (Exception)
                        {
                            frames = null;
                        }
                    }
                }
            }
            if (frames == null || frames.Length == 0)
                return Placeholder(size);
            return Imaging.BestBitmapFrame(frames, size);
        }

        private static BitmapSource Placeholder(double size)
        {
            int side = Math.Max(1, (int)size);
            var bitmap = BitmapSource.Create(side, side, 96, 96, PixelFormats.Bgra32, null, new byte[side * side * 4], side * 4);
            bitmap.Freeze();
            return bitmap;
        }
    }
}
