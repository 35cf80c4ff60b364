/*
 * Maps a UI element inside an ItemsControl back to its bound data item by climbing the visual tree
 * to its item container, and copies a ListView selection into a typed list.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace CydaTra.Helpers
{
    public static class ItemsControlExtensions
    {
        /// <summary>
        /// Climbs from source until it reaches an element of container type C, then asks the
        /// generator for that container's item. For example, a TextBlock inside a ListViewItem
        /// returns that row's item. It returns default(T) when no C is found or the item is not a
        /// T, and every step must be a Visual or Visual3D for VisualTreeHelper.GetParent to accept
        /// it.
        /// </summary>
        public static T GetDataObject<T, C>(this ItemsControl parentControl, DependencyObject source)
        {
            while (source != null && !(source is C))
                source = VisualTreeHelper.GetParent(source);

            if (source == null)
                return default(T);

            // ItemFromContainer returns DependencyProperty.UnsetValue for a non-container, so
            // the result is checked before casting to T.
            object item = parentControl.ItemContainerGenerator.ItemFromContainer(source);
            return item is T ? (T)item : default(T);
        }

        public static T GetDataObject<T>(this ListView parentListView, DependencyObject source)
        {
            return parentListView.GetDataObject<T, ListViewItem>(source);
        }

        public static T GetDataObject<T>(this DataGrid parentGrid, DependencyObject source)
        {
            return parentGrid.GetDataObject<T, DataGridRow>(source);
        }

        /// <summary>
        /// Null entries are skipped, and each other selected item is cast to T, so an item of
        /// another type throws InvalidCastException.
        /// </summary>
        public static List<T> GetSelectedItems<T>(this ListView multiSelector)
        {
            List<T> selectedItems = new List<T>();

            if (multiSelector.SelectedItems == null)
                return selectedItems;

            foreach (T item in multiSelector.SelectedItems)
            {
                if (item != null)
                    selectedItems.Add(item);
            }

            return selectedItems;
        }
    }
}
