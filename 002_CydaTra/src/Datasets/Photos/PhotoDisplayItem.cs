using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using NORSANEX;
using DateTime = System.DateTime;

namespace CydaTra.Datasets.Photos
{
	/// <summary>
	/// A photo or video of the library as the photo views show it. The thumbnail, the full media,
	/// the assets and the info rows are read from the item once the manager has produced them:
	/// the thumbnail when the item is built and when the manager reports a new one, the rest step
	/// by step while PhotoMediaHandler loads the detail infos.
	/// </summary>
	public class PhotoDisplayItem : INotifyPropertyChanged
	{
		public PhotoDisplayItem(NewPhoto item)
		{
			Item = item;
			_SelectedAsset = this;
		}

		public NewPhoto Item { get; }

		public event PropertyChangedEventHandler PropertyChanged;

		void _Changed([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		#region Item

		public DateTime CreatedDate => DateTimeOffset.FromUnixTimeSeconds(Item.CreatedDate).LocalDateTime;

		/// <summary>
		/// The moments view groups the items by the day they were taken.
		/// </summary>
		public string MomentItem => CreatedDate.ToLongDateString();

		public string OriginalFilename => Item.OriginalFilename;
		public string BurstUid => Item.BurstUid;
		public bool IsBurstSelected => Item.IsBurstKept;
		public bool IsMainBurst => Item.IsMainBurst;
		public bool IsProRes => Item.IsProRes;
		public bool IsPlayable => Item.IsOtherVideo || Item.IsSloMo || Item.IsTimeLaps || Item.IsProRes;

		/// <summary>
		/// The day of the item within the range, ends included, and the search text (already
		/// trimmed and lower-cased) within its file name.
		/// </summary>
		public bool MatchFilter(DateTime from, DateTime to, string searchString)
		{
			var day = CreatedDate.Date;
			if (day < from.Date || day > to.Date)
			{
				return false;
			}

			return string.IsNullOrEmpty(searchString) || OriginalFilename.ToLower().Contains(searchString);
		}

		#endregion

		#region Thumbnail

		/// <summary>
		/// False when the item has no thumbnail at all; CacheThumbnailPath stays null until the
		/// thumbnail file has been written.
		/// </summary>
		public bool HasThumbnail { get; private set; }

		string _CacheThumbnailPath;
		public string CacheThumbnailPath
		{
			get => _CacheThumbnailPath;
			private set { _CacheThumbnailPath = value; _Changed(); }
		}

		public void Init()
		{
			UpdateThumbnail();
		}

		public void UpdateThumbnail()
		{
			var path = Item.cacheThumbnailPath();
			Item.CacheThumbnailPath = path;
			HasThumbnail = !string.IsNullOrEmpty(path);
			CacheThumbnailPath = HasThumbnail && File.Exists(path) ? path : null;
		}

		#endregion

		#region Detail view

		PhotoDisplayItem _SelectedAsset;
		public PhotoDisplayItem SelectedAsset
		{
			get => _SelectedAsset;
			set { _SelectedAsset = value; _Changed(); }
		}

		public ObservableCollection<PhotoDisplayItem> AdditionalAssets { get; } = new ObservableCollection<PhotoDisplayItem>();
		public ObservableCollection<PhotoInfoDataItem> InfoData { get; } = new ObservableCollection<PhotoInfoDataItem>();
		public ObservableCollection<PhotoInfoDataItem> AssetInfoData { get; } = new ObservableCollection<PhotoInfoDataItem>();

		string _HighResolutionImage;
		public string HighResolutionImage
		{
			get => _HighResolutionImage;
			set { _HighResolutionImage = value; _Changed(); }
		}

		string _Video;
		public string Video
		{
			get => _Video;
			set { _Video = value; _Changed(); }
		}

		string _CacheMediaPath;
		public string CacheMediaPath
		{
			get => _CacheMediaPath;
			private set { _CacheMediaPath = value; _Changed(); }
		}

		bool _NeedCodec;
		public bool NeedCodec
		{
			get => _NeedCodec;
			set { _NeedCodec = value; _Changed(); }
		}

		bool _IsWaitingLargeMedia;
		public bool IsWaitingLargeMedia
		{
			get => _IsWaitingLargeMedia;
			set { _IsWaitingLargeMedia = value; _Changed(); }
		}

		double _PercentageCompleted;
		public double PercentageCompleted
		{
			get => _PercentageCompleted;
			set { _PercentageCompleted = value; _Changed(); }
		}

		/// <summary>
		/// True once the detail infos have given the cached media of the item.
		/// </summary>
		public bool OperationFinished { get; private set; }

		/// <summary>
		/// The item's media could not be cached: it is kept in the cloud only.
		/// </summary>
		public bool MediaIsInCloud => OperationFinished && string.IsNullOrEmpty(CacheMediaPath);

		public void InitAssets()
		{
			AdditionalAssets.Clear();
			foreach (NewPhoto asset in Item.additionalAssets())
			{
				var displayItem = new PhotoDisplayItem(asset);
				displayItem.Init();
				AdditionalAssets.Add(displayItem);
			}
		}

		public void InitInfoData()
		{
			InfoData.Clear();
			if (AdditionalAssets.Count > 0)
			{
				InfoData.Add(new PhotoInfoDataItem(PhotoInfoDataItem.InfoDataItemType.Assets, L10N.Localize("Assets(Details)_Label")));
			}
			UpdateInfoData();
		}

		/// <summary>
		/// The rows of the item's metadata, keyed by the localization key of their label. The
		/// location gives a map row, values of several lines a multi-line row.
		/// </summary>
		public void UpdateInfoData()
		{
			foreach (var row in InfoData.Where(row => row.ItemType != PhotoInfoDataItem.InfoDataItemType.Assets).ToList())
			{
				InfoData.Remove(row);
			}

			foreach (String_String_Pair pair in Item.infoData())
			{
				InfoData.Add(_InfoDataItem(pair.first, pair.second));
			}
		}

		public void UpdateAssetInfoData()
		{
			AssetInfoData.Clear();
			AssetInfoData.Add(_InfoDataItem("OriginalFileName(Details)_Label", OriginalFilename));
			AssetInfoData.Add(_InfoDataItem("FileSize(Details)_Label", NORSANEXToolKit.bytesToHumanReadable(Item.FileSize)));
			AssetInfoData.Add(_InfoDataItem("Created(Details)_Label", CreatedDate.ToString()));
		}

		public void UpdatePercentageCompleted()
		{
			PercentageCompleted = Item.percentageCompleted();
		}

		public void UpdateAssetsThumbnails()
		{
			UpdateThumbnail();
			foreach (var asset in AdditionalAssets)
			{
				asset.UpdateThumbnail();
			}
		}

		public void UpdateCacheMediaPath()
		{
			var path = Item.cacheMediaPath();
			CacheMediaPath = string.IsNullOrEmpty(path) ? null : path;
			OperationFinished = true;
			NeedCodec = IsPlayable && !IsProRes;
		}

		public void UpdateAssetsPaths()
		{
			UpdateCacheMediaPath();
			foreach (var asset in AdditionalAssets)
			{
				asset.UpdateCacheMediaPath();
			}
		}

		static PhotoInfoDataItem _InfoDataItem(string key, string value)
		{
			var type = key == "Location(Details)_Label" ? PhotoInfoDataItem.InfoDataItemType.Map
				: (value?.Contains("\n") == true ? PhotoInfoDataItem.InfoDataItemType.MultiLine : PhotoInfoDataItem.InfoDataItemType.SingleLine);
			return new PhotoInfoDataItem(type, L10N.Localize(key), value);
		}

		#endregion
	}
}
