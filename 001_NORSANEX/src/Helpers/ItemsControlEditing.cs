using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NORSANEX.Helpers
{
    /// <summary>
    /// Edits the name of an item in place: CanEditAction decides, StartEditingAction shows the text
    /// box, and EndEditingAction gets the context once Enter, Escape or the loss of focus ends the
    /// edit. One item is edited at a time.
    /// </summary>
    public class ItemsControlEditing<TItemsControl, TItem>
        where TItemsControl : ItemsControl
        where TItem : FrameworkElement
    {
        public Func<ItemEditingContext<TItemsControl, TItem>, bool> CanEditAction { get; set; }

        public Func<ItemEditingContext<TItemsControl, TItem>, TextBox> StartEditingAction { get; set; }

        public Action<ItemEditingContext<TItemsControl, TItem>> EndEditingAction { get; set; }

        /// <summary>
        /// The edit in progress, or null.
        /// </summary>
        public ItemEditingContext<TItemsControl, TItem> CurrentContext { get; private set; }

        /// <summary>
        /// Returns whether an edit started; an edit already in progress is validated first.
        /// </summary>
        public bool StartEditing(TItemsControl itemsControl, TItem item)
        {
            EndEditing(ItemEditingStatus.Validated);

            if (itemsControl == null || item == null || StartEditingAction == null)
                return false;

            var context = new ItemEditingContext<TItemsControl, TItem>(itemsControl, item);
            if (CanEditAction != null && !CanEditAction(context))
                return false;

            var textBox = StartEditingAction(context);
            if (textBox == null)
                return false;

            context.TextBox = textBox;
            CurrentContext = context;
            textBox.PreviewKeyDown += _TextBox_PreviewKeyDown;
            textBox.LostKeyboardFocus += _TextBox_LostKeyboardFocus;
            return true;
        }

        /// <summary>
        /// Ends the edit in progress, if any, with the given status.
        /// </summary>
        public void EndEditing(ItemEditingStatus status)
        {
            var context = CurrentContext;
            if (context == null)
                return;

            CurrentContext = null;
            context.TextBox.PreviewKeyDown -= _TextBox_PreviewKeyDown;
            context.TextBox.LostKeyboardFocus -= _TextBox_LostKeyboardFocus;
            context.Status = status;

            if (EndEditingAction != null)
                EndEditingAction(context);
        }

        private void _TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                e.Handled = true;
                EndEditing(ItemEditingStatus.Validated);
            }
            else if (e.Key == Key.Escape)
            {
                e.Handled = true;
                EndEditing(ItemEditingStatus.Canceled);
            }
        }

        private void _TextBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            EndEditing(ItemEditingStatus.Validated);
        }
    }
}
