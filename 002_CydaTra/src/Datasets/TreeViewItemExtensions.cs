/*
 * Finds a TreeViewItem's nesting depth by walking up the visual tree. It skips elements in between
 * and counts TreeViewItem ancestors until the owning TreeView.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CydaTra.Datasets
{
    public static class TreeViewItemExtensions
    {
        public static int GetDepth(this TreeViewItem item)
        {
            TreeViewItem parent = GetParent(item);
            return parent != null
                ? GetDepth(parent) + 1
                : 0;
        }

        private static TreeViewItem GetParent(TreeViewItem item)
        {
            DependencyObject parent = VisualTreeHelper.GetParent(item);
            // Stopping at a TreeView makes the result null, which ends GetDepth's recursion at 0
            // for top-level items.
            while (!(parent is TreeViewItem || parent is TreeView))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            return parent as TreeViewItem;
        }
    }
}
