// ViewKit stand-in (the maker's UI library is not served by any registry): one part of a storage bar: a title, a size in bytes (and the
// purgeable part of it) and the colour it is drawn in.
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
            PurgeableTitle = purgeableTitle;
            Purgeable = purgeable;
            Color = color;
        }

        public string Title { get; }

        public ulong Size { get; }

        public string PurgeableTitle { get; }

        public ulong Purgeable { get; }

        public Func<SolidColorBrush> Color { get; }

        public static SolidColorBrush FreeColor(VisualAppearance appearance) => Colors.Color("DiskUsageFree", appearance);
    }
}
