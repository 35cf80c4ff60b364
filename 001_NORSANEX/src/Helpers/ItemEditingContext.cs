using System.Windows;
using System.Windows.Controls;

namespace NORSANEX.Helpers
{
    /// <summary>
    /// Editing: the text box is shown; Validated: the edit ends with its text (Enter, or the text
    /// box losing focus); Canceled: the edit ends without it (Escape).
    /// </summary>
    public enum ItemEditingStatus
    {
        Editing,
        Validated,
        Canceled,
    }

    /// <summary>
    /// One in-place edit of an item: its list, the label showing its name (the first visible
    /// TextBlock of the item unless set otherwise), the text box StartEditingAction returned, and
    /// how the edit went.
    /// </summary>
    public class ItemEditingContext
    {
        public ItemsControl ItemsControl { get; protected set; }

        public TextBlock TextBlock { get; set; }

        public TextBox TextBox { get; set; }

        public ItemEditingStatus Status { get; set; }

        protected ItemEditingContext(ItemsControl itemsControl, FrameworkElement item)
        {
            ItemsControl = itemsControl;
            TextBlock = item.GetVisualChildOfType<TextBlock>(textBlock => textBlock.IsVisible);
            Status = ItemEditingStatus.Editing;
        }
    }

    public class ItemEditingContext<TItemsControl, TItem> : ItemEditingContext
        where TItemsControl : ItemsControl
        where TItem : FrameworkElement
    {
        public TItem Item { get; private set; }

        public ItemEditingContext(TItemsControl itemsControl, TItem item) : base(itemsControl, item)
        {
            Item = item;
        }
    }
}
