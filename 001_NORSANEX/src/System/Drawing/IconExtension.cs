using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Controls;

namespace System.Drawing
{
    public static class IconExtension
    {
        /// <summary>
        /// Returns null for a null icon, or when conversion throws, rather than letting an
        /// exception escape.
        /// </summary>
        public static BitmapSource ConvertToImageSource(this Icon icon)
        {
            if (icon == null)
                return null;

            // Catch exceptions - really rare.
            try
            {
                // GetHbitmap makes a GDI bitmap that the caller owns.
                // CreateBitmapSourceFromHBitmap copies its pixels, so the handle is deleted once
                // the source exists.
                IntPtr bitmap = icon.ToBitmap().GetHbitmap();
                BitmapSource source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(bitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());

                NORSANEX.Interop.GDI32.DeleteObject(bitmap);

                return source;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null when icon is null or when ConvertToImageSource fails.
        /// </summary>
        public static System.Windows.Controls.Image ConvertToImageControl(this Icon icon)
        {
            if (icon == null)
                return null;

            BitmapSource src = icon.ConvertToImageSource();

            if (src != null)
                return new System.Windows.Controls.Image() { Source = src };

            return null;
        }

        /// <summary>
        /// Extracts one or more icons from a dll.</summary>
        /// <param name="path">Path to the dll containing icons.</param>
        /// <param name="index">The index of the icon to extract - inclusive. Typcially 0 for first.</param>
        /// <param name="numIcons">The total number of icons to extract - inclusive.</param>
        /// <param name="width">The width of the icons to extract. If less than or equal to 0, the default size is used.</param>
        /// <param name="height">The height of the icons to extract. If less than or equal to 0, the default size is used.</param>
        /// <returns>A list of icons extracted from the dll. May be empty.</returns>
        public static List<Icon> ExtractFromDLL(string path, int index, int numIcons, int width, int height)
        {
            List<Icon> result = new List<Icon>();
            // numIcons sets the array size: zero gives an empty list, and a negative value throws
            // OverflowException.
            IntPtr[] small = new IntPtr[numIcons];

            uint count = NORSANEX.Interop.User32.PrivateExtractIcons(
                path,
                index,
                width,
                height,
                small,
                null,
                numIcons,
                0x00000000);

            // uint.MaxValue is treated as failure and leaves the list empty. Slots that were not
            // filled keep IntPtr.Zero and are skipped below.
            if (count != uint.MaxValue)
            {
                Icon icon;
                foreach (IntPtr ptr in small)
                {
                    if (ptr != IntPtr.Zero)
                    {
                        icon = Icon.FromHandle(ptr);
                        // The clone is taken before DestroyIcon, so the returned icon does not
                        // depend on the destroyed handle. Callers own the returned icons.
                        icon = icon.Clone() as Icon;
                        NORSANEX.Interop.User32.DestroyIcon(ptr);
                        if (icon != null)
                            result.Add(icon);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Extracts two list of icons from a dll: a small icon list and large icon list. Only icons for which width and height are non-zero are
        /// added to the result lists. The list are sorted by the Width of the icons in each list, ascending.
        /// </summary>
        /// <param name="path">Path to the dll containing icons.</param>
        /// <param name="index">The index of the icon to extract - inclusive. Typcially 0 for first.</param>
        /// <param name="numIcons">The total number of icons to extract - inclusive.</param>
        /// <param name="smallIcons">Receives the small icons extracted from the dll. May be empty.</param>
        /// <param name="largeIcons">Receives the large icons extracted from the dll. May be empty.</param>
        public static void ExtractFromDLL(string path, int index, int numIcons, out List<Icon> smallIcons, out List<Icon> largeIcons)
        {
            smallIcons = new List<Icon>();
            largeIcons = new List<Icon>();

            // A null or empty path returns two empty lists without calling ExtractIconEx.
            if (path == null || path.Length == 0)
                return;

            IntPtr[] smallIconPtrs = new IntPtr[numIcons];
            IntPtr[] largeIconPtrs = new IntPtr[numIcons];

            int count = NORSANEX.Interop.Shell32.ExtractIconEx(path, index, smallIconPtrs, largeIconPtrs, numIcons);

            // A zero or negative count leaves both lists empty.
            if (count > 0)
            {
                Icon icon;

                // Small
                foreach (IntPtr ptr in largeIconPtrs)
                {
                    if (ptr != IntPtr.Zero)
                    {
                        icon = Icon.FromHandle(ptr);
                        icon = icon.Clone() as Icon;
                        NORSANEX.Interop.User32.DestroyIcon(ptr);
                        if (icon != null && icon.Height != 0 && icon.Width != 0)
                            smallIcons.Add(icon);
                    }
                }

                // Large
                foreach (IntPtr ptr in smallIconPtrs)
                {
                    if (ptr != IntPtr.Zero)
                    {
                        icon = Icon.FromHandle(ptr);
                        icon = icon.Clone() as Icon;
                        NORSANEX.Interop.User32.DestroyIcon(ptr);
                        if (icon != null && icon.Height != 0 && icon.Width != 0)
                            largeIcons.Add(icon);
                    }
                }

                // Sort both
                smallIcons = smallIcons.OrderBy(o => o.Width).ToList();
                // OrderBy is stable, so icons of equal width keep their extraction order.
                largeIcons = largeIcons.OrderBy(o => o.Width).ToList();
            }
        }
    }
}
