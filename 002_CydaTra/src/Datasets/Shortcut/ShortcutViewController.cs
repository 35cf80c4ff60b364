/*
 * Builds a storage browser rooted at a shortcut's URL string, in the same order as the Files
 * controller, but the title and icon come from the shortcut.
 */
using System.Collections;

namespace CydaTra.Datasets.Shortcut
{
	public class ShortcutViewController : Datasets.Storage.StorageViewController
	{
		public ShortcutViewController(NORSANEX.Shortcut shortcut ,NORSANEX.Device device)
			: base(NORSANEX.iOSDataset.iOSDatasetForDataset(NORSANEX.iOSDataset.Dataset.Shortcut), device)
		{
			var shortcutItem = Datasets.Storage.StorageItem.StorageItemWithStringURL(shortcut.urlString());
			this.RootItemNode = new Datasets.Storage.StorageItemNode(shortcutItem);
			// The manager is derived from RootItemNode, so the root node must be assigned before
			// this line.
			StorageManager = Datasets.Storage.StorageManager.StorageManagerForRootItem(RootItemNode.StorageItem);
			TreeRootItemNode = new Datasets.Storage.StorageItemNode(RootItemNode);

			this._StorageTreeView.ItemsSource = this.TreeRootItemNode.Subdirectories as IEnumerable;

			this.Title = shortcut.name();
			this.LoadViewController.Title = this.Title;
			this.LoadViewController.Icon = ViewKit.Image.ImageNamed(shortcut.iconPath());
		}
	}
}
