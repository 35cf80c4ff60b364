using System.Windows.Controls;
using NORSANEX.CSharp.Windows.Helpers;

namespace NORSANEX.UICustom
{
    /// <summary>
    /// The ListView whose items the panel lays out and the ScrollViewer it scrolls in, found above
    /// the panel once it is in the visual tree and kept from then on.
    /// </summary>
    public partial class UniformVirtualizedGrid
    {
        protected ScrollViewer EnclosingScrollViewer
        {
            get { return _CachedEnclosingScrollViewer ?? (_CachedEnclosingScrollViewer = VisualAncestor.Find<ScrollViewer>(this)); }
        }

        protected ListView ListView
        {
            get { return _CachedListView ?? (_CachedListView = ItemsControl.GetItemsOwner(this) as ListView ?? VisualAncestor.Find<ListView>(this)); }
        }
    }
}
