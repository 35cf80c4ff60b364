/*
 * Builds a storage browser for the device's Files-app storage. The device's top files item is
 * wrapped in a root node, and a storage manager and a tree-root node are built from that root
 * node. The tree view is then bound to the tree root's subdirectories, and the root item's name
 * becomes the title for the view and its loader.
 */
using System.Collections;

namespace CydaTra.Datasets.Files
{
	public class FilesViewController : Datasets.Storage.StorageViewController
	{
		public FilesViewController(NORSANEX.Device device)
			: base(NORSANEX.iOSDataset.iOSDatasetForDataset(NORSANEX.iOSDataset.Dataset.DocumentsApp), device)
		{
			// create top storageitem
			var filesItem =
				NORSANEX.StorageItem.createFilesStorageItemForDevice(device);

			// When the device yields no files item, the constructor stops here, leaving the root
			// node, manager, tree binding, title and icon unset.
			if(filesItem == null)
			{
				return;
			}

			var item = Datasets.Storage.StorageItem.StorageItemWithNORSANEXStorageItem(filesItem);

			// create top node
			this.RootItemNode = new Datasets.Storage.StorageItemNode(item);

			this.StorageManager = Datasets.Storage.StorageManager.StorageManagerForRootItem(RootItemNode.StorageItem);
			this.TreeRootItemNode = new Datasets.Storage.StorageItemNode(RootItemNode);

			// bind the tree view items
			this._StorageTreeView.ItemsSource = TreeRootItemNode.Subdirectories as IEnumerable;

			this.Title = this.RootItemNode.StorageItem.Name;
			this.LoadViewController.Title = this.Title;
			this.LoadViewController.Icon = ViewKit.Image.ImageNamed("com.apple.DocumentsApp");
		}
	}
}
