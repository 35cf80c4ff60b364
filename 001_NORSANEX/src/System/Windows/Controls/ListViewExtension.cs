using System;
using System.Linq;
using System.Windows.Controls;

/// <summary>
/// Extension methods for classes in the System.Windows.Controls namespace.
/// </summary>
namespace System.Windows.Controls
{
    /// <summary>
    /// Static extension methods for exposing additional ListView functionality in our context.
    /// </summary>
    public static class ListViewExtension
    {
        /// <summary>
        /// Extension method for the System.Windows.Controls.ListView class that allows us to scroll
        /// the ListView to the first item.
        /// 
        /// Just call .ScrollToTop() on your ListView instance (it is an extension method): "MyListView.ScrollToTop()"
        /// </summary>
        public static void ScrollToTop(this ListView source)
        {
            // ScrollIntoView needs an item, so an empty list is left alone.
            if (source.Items.Count > 0)
            {
                source.ScrollIntoView(source.Items[0]);
            }
        }

        /// <summary>
        /// Extension method for the System.Windows.Controls.ListView class that allows us to scroll
        /// the ListView to the last item.
        /// 
        /// Just call .ScrollToBottom() on your ListView instance (it is an extension method): "MyListView.ScrollToBottom()"
        /// </summary>
        public static void ScrollToBottom(this ListView source)
        {
            if (source.Items.Count > 0)
            {
                source.ScrollIntoView(source.Items[source.Items.Count - 1]);
            }
        }

        /// <summary>
        /// Extension method for the System.Windows.Controls.ListView class that allows us to scroll
        /// the ListView the last selected items.
        /// 
        /// To call .ScrollToSelection() on your ListView instance (it is an extension method): 
        ///     "MyListView.ScrollToSelection(ListViewScrollPolicy.Top)"
        ///     
        /// Or more simply:
        ///     "MyListView.ScrollToSelection()"
        ///      which uses ScrollPolicy = ListViewScrollPolicy.Top;
        ///      
        /// Defaults to ListViewScrollPolicy.Top and either scrolls to the top or bottom of the ListView and
        ///  then the top or bottom of the selection (which means you could lose some of the items that are selected
        ///  at the top or bottom depending on where the selection is actually located.
        /// </summary>
        public static void ScrollToSelection(this ListView source, ListViewScrollPolicy scrollPolicy = ListViewScrollPolicy.Top)
        {
            // Does nothing on an empty list.
            if (source.Items.Count > 0)
            {
                Int32 selLength;
                if ((selLength = source.SelectedItems.Count) > 0)
                {
                    // The last of the two calls wins: scrolling to the first selected item and
                    // then the last keeps the end of a long selection in view.
                    if (scrollPolicy == ListViewScrollPolicy.Bottom)
                    {
                        source.ScrollIntoView(source.SelectedItems[0]);
                        source.ScrollIntoView(source.SelectedItems[selLength - 1]);
                    }
                    else
                    {
                        // Scrolling to the last selected item and then the first leaves the top of
                        // the selection in view; for a selection taller than the view the other
                        // end is cut off.
                        source.ScrollIntoView(source.SelectedItems[selLength - 1]);
                        source.ScrollIntoView(source.SelectedItems[0]);
                    }
                }
                else
                {
                    // With no selection, falls back to the matching end of the whole list.
                    if (scrollPolicy == ListViewScrollPolicy.Bottom)
                    {
                        source.ScrollIntoView(source.Items[source.Items.Count - 1]);
                    }
                    else
                    {
                        source.ScrollIntoView(source.Items[0]);
                    }
                }
            }
        }
    }
}
