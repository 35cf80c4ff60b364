/*
 * TreeView helpers that select a node by a path of headers and clear the current selection, both
 * finding items through TreeViewItemMatchingHeader.
 */
using System.Collections.Generic;

namespace System.Windows.Controls
{
    public static partial class TreeViewExtension
    {
        public static void SelectItemMatchingHeaderPath<T>(this TreeView source, List<T> headerPath) where T : class
        {
            // Each found entry is expanded and only the last entry of the path is selected; an
            // empty path changes nothing.
            for (int i = 0; i < headerPath.Count; i++)
            {
                TreeViewItem item;
                if ((item = source.TreeViewItemMatchingHeader(headerPath[i])) != null)
                {
                    item.IsExpanded = true;
                    if (i == headerPath.Count-1)
                    {
                        item.IsSelected = true;
                    }
                }
                else
                {
                    // A miss on the first entry skips on to the next, but a miss at any later
                    // entry ends the walk, leaving the path's last item unselected.
                    if (i == 0)
                    {
                        continue;
                    }
                    break;
                }
            }
        }

        public static void UnselectAll(this TreeView source)
        {
            object selectedItem = source.SelectedItem;
            if (selectedItem != null)
            {
                TreeViewItem item;
                // If the selected item has no matching TreeViewItem, the selection stays as it is.
                if ((item = source.TreeViewItemMatchingHeader(selectedItem)) != null)
                {
                    item.IsSelected = false;
                    return;
                }
            }
        }
    }
}
