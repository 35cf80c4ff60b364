namespace System.Windows.Controls
{
    public static partial class TreeViewExtension
    {
        /// <summary>
        /// The container of the item whose header is the given object, searched depth first among
        /// the containers the tree has generated; null when none holds it.
        /// </summary>
        public static TreeViewItem TreeViewItemMatchingHeader(this TreeView source, object header)
        {
            return header == null ? null : _ContainerMatchingHeader(source, header);
        }

        /// <summary>
        /// The container of the tree's selected item.
        /// </summary>
        public static TreeViewItem SelectedTreeViewItem(this TreeView source)
        {
            return source.TreeViewItemMatchingHeader(source.SelectedItem);
        }

        private static TreeViewItem _ContainerMatchingHeader(ItemsControl itemsControl, object header)
        {
            foreach (object item in itemsControl.Items)
            {
                if (!(itemsControl.ItemContainerGenerator.ContainerFromItem(item) is TreeViewItem container))
                {
                    continue;
                }

                if (item == header || container.Header == header)
                {
                    return container;
                }

                var match = _ContainerMatchingHeader(container, header);
                if (match != null)
                {
                    return match;
                }
            }

            return null;
        }
    }
}
