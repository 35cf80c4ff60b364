namespace System.Windows.Controls
{
    public static partial class TreeViewExtension
    {
        /// <summary>
        /// The container of the tree's selected item.
        /// </summary>
        public static TreeViewItem SelectedTreeViewItem(this TreeView source)
        {
            return source.SelectedItem == null ? null : source.TreeViewItemMatchingHeader(source.SelectedItem);
        }
    }
}
