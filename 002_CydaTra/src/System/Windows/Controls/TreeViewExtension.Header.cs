namespace System.Windows.Controls
{
    public static partial class TreeViewExtension
    {
        /// <summary>
        /// Returns the container of the item equal to header (or whose header it is), searched from
        /// the root through the containers already generated; null when it has none yet.
        /// </summary>
        public static TreeViewItem TreeViewItemMatchingHeader(this TreeView source, object header)
        {
            return ContainerMatchingHeader(source, header);
        }

        private static TreeViewItem ContainerMatchingHeader(ItemsControl parent, object header)
        {
            foreach (object item in parent.Items)
            {
                if (parent.ItemContainerGenerator.ContainerFromItem(item) is TreeViewItem container)
                {
                    if (Equals(item, header) || Equals(container.Header, header))
                    {
                        return container;
                    }

                    var match = ContainerMatchingHeader(container, header);
                    if (match != null)
                    {
                        return match;
                    }
                }
            }
            return null;
        }
    }
}
