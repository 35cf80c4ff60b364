using NORSANEX;

namespace CydaTra.Datasets.Photos
{
	/// <summary>
	/// An album of the photos sidebar, with its sub-albums. Which photos it holds and what can be
	/// done with it (import into it, delete it) come from the library's sidebar item.
	/// </summary>
	public class PhotoSidebarDisplayItem
	{
		public PhotoSidebarDisplayItem(PhotoSidebarItem item, bool isSubItem)
		{
			Item = item;

			foreach (PhotoSidebarItem subItem in item.subItems())
			{
				SubItems.Add(new PhotoSidebarDisplayItem(subItem, true));
			}
		}

		public PhotoSidebarItem Item { get; }
		public ObservableCollection<PhotoSidebarDisplayItem> SubItems { get; } = new ObservableCollection<PhotoSidebarDisplayItem>();

		public string Title => Item.Title;
		public string IconName => Item.iconName();
		public bool AcceptImport => Item.acceptImport();
		public bool CanBeDeleted => Item.canBeDeleted();
		public bool IsBurstSidebar => Item.isBurstSidebar();
		public bool IsCamerarollSidebar => Item.isCamerarollSidebar();

		public bool MatchPredicate(PhotoDisplayItem displayItem)
		{
			return Item.matchPredicate(displayItem.Item);
		}
	}
}
