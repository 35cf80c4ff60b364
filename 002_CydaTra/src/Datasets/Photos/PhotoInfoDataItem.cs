using System.Collections.ObjectModel;

namespace CydaTra.Datasets.Photos
{
	/// <summary>
	/// One row of the photo info view: a label and its value, shown with the template of its
	/// ItemType. A Node row holds the rows under it.
	/// </summary>
	public class PhotoInfoDataItem
	{
		public enum InfoDataItemType
		{
			Node,
			SingleLine,
			MultiLine,
			Assets,
			Space,
			Separator,
			Map,
		}

		public InfoDataItemType ItemType { get; }
		public string Key { get; }
		public string Value { get; }
		public ObservableCollection<PhotoInfoDataItem> SubItems { get; } = new ObservableCollection<PhotoInfoDataItem>();

		public PhotoInfoDataItem(InfoDataItemType itemType, string key = null, string value = null)
		{
			ItemType = itemType;
			Key = key;
			Value = value;
		}
	}
}
