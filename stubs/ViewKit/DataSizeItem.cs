// ViewKit stand-in (the maker's UI library is not served by any registry): one part of a storage bar: a title, a size in bytes and the
// colour it is drawn in (the purgeable part the caller gives is not drawn).
using System;
using System.Windows.Media;

namespace ViewKit
{
    public class DataSizeItem
    {
        public DataSizeItem(string title, ulong size, string purgeableTitle, ulong purgeable, Func<SolidColorBrush> color)
        {
            Title = title;
            Size = size;
            Color = color;
        }

        public string Title { get; }

        public ulong Size { get; }

        public Func<SolidColorBrush> Color { get; }

        public static SolidColorBrush FreeColor(VisualAppearance appearance) => Colors.Color("DiskUsageFree", appearance);
    }
}
