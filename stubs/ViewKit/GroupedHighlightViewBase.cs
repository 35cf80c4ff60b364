// ViewKit stand-in (the maker's UI library is not served by any registry): the base of highlighted rows in grouped lists.
using System.Windows.Controls;

namespace ViewKit
{
    public class GroupedHighlightViewBase : ContentControl
    {
        /// <summary>Where a dragged item would drop relative to the row.</summary>
        public enum DragOverType
        {
            None,
            Top,
            Bottom
        }
    }
}
