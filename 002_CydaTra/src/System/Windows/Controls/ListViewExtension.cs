/*
 * Scrolling helpers for a ListView that bring the first item, the last item or the selection into
 * view, each doing nothing on an empty list.
 */
namespace System.Windows.Controls
{
    public static class ListViewExtension
    {
        public static void ScrollToTop(this ListView source)
        {
            if (source.Items.Count > 0)
            {
                source.ScrollIntoView(source.Items[0]);
            }
        }

        public static void ScrollToBottom(this ListView source)
        {
            if (source.Items.Count > 0)
            {
                source.ScrollIntoView(source.Items[source.Items.Count-1]);
            }
        }

        public static void ScrollToSelection(this ListView source, ListViewScrollPolicy scrollPolicy = ListViewScrollPolicy.Top)
        {
            int itemsCount = source.Items.Count;
            if (itemsCount>0) // if the list is not empty
            {
                int selectedItemsCount;
                // With a selection, both its first and last entries are scrolled to, and the view
                // ends on whichever is scrolled to second: Bottom finishes on the last selected
                // entry and Top on the first.
                if ((selectedItemsCount = source.SelectedItems.Count) > 0) // and there are items selected
                {
                    if (scrollPolicy == ListViewScrollPolicy.Bottom)
                    {
                        source.ScrollIntoView(source.SelectedItems[0]);
                        source.ScrollIntoView(source.SelectedItems[selectedItemsCount-1]);
                        return;
                    }
                    source.ScrollIntoView(source.SelectedItems[selectedItemsCount - 1]);
                    source.ScrollIntoView(source.SelectedItems[0]);
                    return;
                    
                }
                else
                {
                    // With nothing selected, the policy falls back to the list's own last or first
                    // item.
                    if (scrollPolicy == ListViewScrollPolicy.Bottom)
                    {
                        source.ScrollIntoView(source.Items[itemsCount-1]);
                        return;
                    }
                    source.ScrollIntoView(source.Items[0]);
                    return;
                }
            }            
        }
    }
}
