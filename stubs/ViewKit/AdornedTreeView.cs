// ViewKit stand-in (the maker's UI library is not served by any registry): a tree view that asks its owner (ShouldSelectItem) before the
// user's click moves the selection.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ViewKit
{
    public class AdornedTreeView : TreeView
    {
        public static readonly RoutedEvent ShouldSelectItemEvent = EventManager.RegisterRoutedEvent(
            "ShouldSelectItem", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AdornedTreeView));

        public class ShouldSelectItemEventArgs : RoutedEventArgs
        {
            public ShouldSelectItemEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }

            public bool AllowSelectionChange { get; set; } = true;
        }

        public event RoutedEventHandler ShouldSelectItem
        {
            add => AddHandler(ShouldSelectItemEvent, value);
            remove => RemoveHandler(ShouldSelectItemEvent, value);
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            TreeViewItem item = ItemAt(e.OriginalSource as DependencyObject);
            if (item == null || item.IsSelected || !item.Focusable)
                return;
            var args = new ShouldSelectItemEventArgs(ShouldSelectItemEvent, item.Tag ?? item);
            RaiseEvent(args);
            if (!args.AllowSelectionChange)
                e.Handled = true;
        }

        private static TreeViewItem ItemAt(DependencyObject element)
        {
            while (element != null && !(element is TreeViewItem))
                element = System.Windows.Media.VisualTreeHelper.GetParent(element);
            return (TreeViewItem)element;
        }
    }
}
