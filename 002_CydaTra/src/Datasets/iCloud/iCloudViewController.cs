/*
 * Storage view controller for iCloud: it either wraps a device or browses the shared iCloud
 * storage from a supplied root node or a default one.
 */
using NORSANEX;
using NORSANEX.Debugging;
using CydaTra.Datasets.Storage;


namespace CydaTra.Datasets.iCloud
{
    public class iCloudViewController : StorageViewController
    {
        public iCloudViewController(Device device)
            : base(device)
        {
            
        }

        public iCloudViewController(StorageItemNode rootNode)
            : base(null)
        {
            // Must be set first, because the default root below is read from
            // StorageManager.RootItem.
            StorageManager = iCloudManager.Instance.StorageManager;
            if (rootNode == null)
            {
                RootItemNode = new StorageItemNode(StorageManager.RootItem);
            }
            else
            {
                RootItemNode = rootNode;
            }

            // The tree lists the root's subdirectories, not the root itself.
            _StorageTreeView.ItemsSource = RootItemNode.Subdirectories;
        }
        
    }
}
