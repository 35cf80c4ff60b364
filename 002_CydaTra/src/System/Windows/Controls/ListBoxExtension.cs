/*
 * Extension methods that change a ListBox's multi-selection: one removes items from SelectedItems,
 * and two select a contiguous run of items. SelectItemsFromTo turns two items into their indexes
 * and hands them to SelectItemsInRange. SelectItemsInRange clears the current selection, then adds
 * every item between the two indexes, inclusive, in either direction.
 */
using System.Collections;
using System.Collections.Generic;

namespace System.Windows.Controls
{
    public static class ListBoxExtension
    {
        /// <summary>
        /// When items is null, every currently selected item is deselected; otherwise only the
        /// given items are removed from the selection.
        /// </summary>
        public static void DeselectItems(this ListBox source, IList items = null) 
        {
            foreach (object obj in (items ?? source.SelectedItems).ToList<object>()) 
            {
                source.SelectedItems.Remove(obj);
            }
        }

        public static void SelectItemsFromTo<T>(this ListBox source, T startItem, T endItem)
        {
            int startIndex = source.Items.IndexOf(startItem);
            int endIndex = source.Items.IndexOf(endItem);

            // A missing item makes IndexOf return -1, so the method logs and returns before
            // SelectItemsInRange runs, leaving the existing selection as it is.
            if (startIndex < 0)
            {
                NORSANEX.Debug.Log("The list does not contain the 'startItem': " + startItem, new object[0]);
                return;
            }
            if (endIndex < 0)
            {
                NORSANEX.Debug.Log("The list does not contain the 'endItem': " + endItem, new object[0]);
                return;
            }
            source.SelectItemsInRange(startIndex, endIndex);
        }

        public static void SelectItemsInRange(this ListBox source, int startIndex, int endIndex)
        {
            int itemsCount = source.Items.Count;

            // The selection is cleared before the range check, so invalid indexes still leave
            // nothing selected.
            source.UnselectAll();

            if (startIndex < 0 || startIndex >= itemsCount || 
                endIndex < 0 || endIndex >= itemsCount)
            {
                NORSANEX.Debug.Log("startIndex and endIndex must both be in the range of the items in the list: " + 
                               "(0-" + (itemsCount-1) + ")", new object[0]);
                return;
            }

            // Equal indexes select that single item.
            if (startIndex == endIndex)
            {
                source.SelectedItems.Add(source.Items[startIndex]);
            }
            
            else if (startIndex < endIndex)
            {
                for (int i = startIndex; i <= endIndex; i++)
                {
                    source.SelectedItems.Add(source.Items[i]);
                }
            }
            else
            {
                // A reversed range walks downward: startIndex 4 and endIndex 2 add items 4, 3 and
                // 2 in that order.
                for (int i = startIndex; i >= endIndex; i--)
                {
                    source.SelectedItems.Add(source.Items[i]);
                }
            }
        }
    }
}
