using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NORSANEX.CSharp.Windows.Helpers;

namespace NORSANEX.UICustom
{
    /// <summary>
    /// The press, right press and drag-over handlers of the tree, and the lookups of the item
    /// under an event or under the mouse during a drag.
    /// </summary>
    public partial class MultiSelectionTreeView
    {
        /// <summary>
        /// Returns the item the event came from, or null for the tree's empty space.
        /// </summary>
        private TreeViewItem FindTreeViewItemAncestorFromEvent(RoutedEventArgs e)
        {
            return VisualAncestor.Find<TreeViewItem>(e.OriginalSource as DependencyObject);
        }

        /// <summary>
        /// Returns the item under the mouse during a drag, or null.
        /// </summary>
        public TreeViewItem GetMouseOverTreeViewItem(object sender, DragEventArgs e)
        {
            return VisualAncestor.Find<TreeViewItem>(InputHitTest(e.GetPosition(this)) as DependencyObject);
        }

        /// <summary>
        /// A press may start a drag of the selection. A second plain press on the only selected item
        /// makes it the candidate for editing, which starts on release.
        /// </summary>
        private void OnTreeViewItemPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            clickedTreeViewItem = FindTreeViewItemAncestorFromEvent(e);
            MouseDownPosition = e.GetPosition(this);
            IsDragging = clickedTreeViewItem != null;
            IsDragStarted = false;

            CandidateForEditMode = (clickedTreeViewItem != null && e.ClickCount == 1 && Keyboard.Modifiers == ModifierKeys.None
                                    && SelectedItems.Count == 1 && GetIsItemSelected(clickedTreeViewItem) && clickedTreeViewItem.IsKeyboardFocusWithin)
                ? clickedTreeViewItem
                : null;
        }

        /// <summary>
        /// A right press on an item outside the selection selects it, so a context menu acts on it;
        /// on a selected item the selection stays.
        /// </summary>
        private void OnTreeViewItemPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var treeViewItem = FindTreeViewItemAncestorFromEvent(e);
            if (treeViewItem is null || GetIsItemSelected(treeViewItem))
                return;

            SelectMultipleItems(treeViewItem);
            treeViewItem.IsSelected = true;
        }

        /// <summary>
        /// Marks the item under the mouse as the drop target when ValidateDrop accepts the dragged
        /// files, and shows the drop effect accordingly.
        /// </summary>
        private void OnTreeViewItemDragOver(object sender, DragEventArgs e)
        {
            ClearAllDragAllowed();

            var treeViewItem = GetMouseOverTreeViewItem(sender, e);
            var draggedFiles = e.Data.GetData(DataFormats.FileDrop) as string[];
            var allowDrop = treeViewItem != null && draggedFiles != null && RaiseValidateDropEvent(treeViewItem, draggedFiles);

            if (allowDrop)
                treeViewItem.SetValue(IsItemDragAllowedProperty, true);

            e.Effects = allowDrop ? DragDropEffects.Copy : DragDropEffects.None;
            e.Handled = true;
        }

        private void OnTreeViewItemDragLeave(object sender, DragEventArgs e)
        {
            ClearAllDragAllowed();
        }
    }
}
