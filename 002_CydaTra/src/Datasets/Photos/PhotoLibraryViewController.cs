using NORSANEX;
using CydaTra.Datasets.Storage;
using StorageManager = CydaTra.Datasets.Storage.StorageManager;

namespace CydaTra.Datasets.Photos
{
	/// <summary>
	/// The photos of a device shown as the folders of its photo library storage, for the devices
	/// whose photos are not read through the photos dataset.
	/// </summary>
	public class PhotoLibraryViewController : StorageViewController
	{
		public PhotoLibraryViewController(Device device)
			: base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Photos), device)
		{
			Title = L10N.Localize("Photos(App)_Label");
			LoadViewController.Title = Title;
			LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetPhotos");

			// Without a photo library storage the tree stays empty.
			StorageManager = StorageManager.StorageManagerForPhotoLibraryOnDevice(device);
			if (StorageManager?.RootItem == null)
			{
				return;
			}

			RootItemNode = new StorageItemNode(StorageManager.RootItem);
			TreeRootItemNode = new StorageItemNode(RootItemNode);
			_StorageTreeView.ItemsSource = TreeRootItemNode.Subdirectories;
		}
	}
}
