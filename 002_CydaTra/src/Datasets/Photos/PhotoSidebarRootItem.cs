using System.Collections.ObjectModel;

namespace CydaTra.Datasets.Photos
{
	/// <summary>
	/// A section of the photos sidebar: the title of a top sidebar item over its albums.
	/// </summary>
	public class PhotoSidebarRootItem
	{
		public PhotoSidebarRootItem(PhotoSidebarDisplayItem item)
		{
			Item = item;
		}

		public PhotoSidebarDisplayItem Item { get; }
		public string Title => Item.Title;
		public ObservableCollection<PhotoSidebarDisplayItem> SubItems => Item.SubItems;
	}
}
