/*
 * Wraps a storage item as a tree node for WPF binding. Each node holds its StorageItem, a Parent
 * link and a child list, and shows that list through a filtered, sorted ListCollectionView of its
 * visible subdirectories. A node whose item reports children that are not yet loaded starts with
 * the shared placeholder node as its only child. When the item's update ends,
 * StorageItemUpdateDidEnd rebuilds the list, reusing child nodes matched by Udid and creating the
 * rest. Icon, size, type and name are computed on first read and cached, while folder and
 * per-extension icons are registered once in ViewKit.Image through static state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using ViewKit;
using NORSANEX;
using NORSANEX.Data.Generic;
using CydaTra.Helpers;
using System.ComponentModel;
using System.Linq;
using static NORSANEX.Helpers.FS;
using CydaTra.Datasets.Storage;

namespace CydaTra.Datasets.Storage
{
	public class StorageItemNode : DependencyObject, IStorageItemDelegate, INotifyPropertyChanged, IAccessibleElement
	{
		/// <summary>
		/// Joins the name and the type description, with the type in parentheses and no space
		/// between them.
		/// </summary>
		public string AccessibilityLabel
		{
			get
			{
				return LocalizedName + "(" + TypeDescription + ")";
			}
		}

		/// <summary>
		/// Stays null until InitialiseFolderImage runs, and both the getter and that method use
		/// this null to mean the folder image is not registered yet.
		/// </summary>
		private static String _FolderImageNamed;
		/// <summary>
		/// Maps an extension to its ViewKit.Image key. A repeated call for the same extension
		/// returns the cached key without loading the icons again.
		/// </summary>
		private static Dictionary<String, String> _FileTypeImageNamed = new Dictionary<String, String>();

		/// <summary>
		/// When this is unset, IsHidden treats every name that starts with a dot as hidden.
		/// </summary>
		public static Func<bool> ShouldShowHiddenFiles { get; set; }
		/// <summary>
		/// Only IconNamed reads this, and only for items that are not special folders.
		/// </summary>
		public static Func<StorageItemNode, bool> ShouldUseAutomaticThumbnailGeneration { get; set; }


		public static String FolderImageNamed
		{
			get
			{
				if (_FolderImageNamed == null)
					InitialiseFolderImage();
				return _FolderImageNamed;
			}
		}

		/// <summary>
		/// Builds a multi-frame image from the shell icon of the Windows folder at five sizes and
		/// skips any size whose lookup gives null. The key is set before the lookups, so a later
		/// call does nothing. If no frame loads, an empty array is still registered.
		/// </summary>
		public static void InitialiseFolderImage()
		{
			if (_FolderImageNamed == null)
			{
				String folder = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
				_FolderImageNamed = "FolderImageNamed";
				List<BitmapFrame> frames = new List<BitmapFrame>();
				BitmapSource x16 = IconForPath(folder, ShellIconSize.SmallIcon, 16)?.ConvertToImageSource();
				if (x16 != null)
					frames.Add(BitmapFrame.Create(x16));
				BitmapSource x32 = IconForPath(folder, ShellIconSize.LargeIcon, 16)?.ConvertToImageSource();
				if (x32 != null)
					frames.Add(BitmapFrame.Create(x32));
				BitmapSource x64 = IconForPath(folder, ShellIconSize.ExtraLargeIcon, 16)?.ConvertToImageSource();
				if (x64 != null)
					frames.Add(BitmapFrame.Create(x64));
				BitmapSource x128 = IconForPath(folder, ShellIconSize.JumboIcon, 16)?.ConvertToImageSource();
				if (x128 != null)
					frames.Add(BitmapFrame.Create(x128));
				BitmapSource x256 = IconForPath(folder, ShellIconSize.QuadraIcon, 16)?.ConvertToImageSource();
				if (x256 != null)
					frames.Add(BitmapFrame.Create(x256));
				ViewKit.Image.Register(_FolderImageNamed, frames.ToArray());
			}
		}

		public static String ImageNamedForFileExtension(String extension)
		{
			if (!_FileTypeImageNamed.ContainsKey(extension))
			{
				// Dots are replaced in the key, so ".jpg" is stored under "FileType#jpg".
				String registerKey = "FileType" + extension.Replace(".", "#");
				_FileTypeImageNamed[extension] = registerKey;

				List<BitmapFrame> frames = new List<BitmapFrame>();
				// The extension itself is passed where IconForPath takes a path. Sizes that give
				// null are skipped, as they are for the folder image.
				BitmapSource x16 = IconForPath(extension, ShellIconSize.SmallIcon, 128)?.ConvertToImageSource();
				if (x16 != null)
					frames.Add(BitmapFrame.Create(x16));
				BitmapSource x32 = IconForPath(extension, ShellIconSize.LargeIcon, 128)?.ConvertToImageSource();
				if (x32 != null)
					frames.Add(BitmapFrame.Create(x32));
				BitmapSource x64 = IconForPath(extension, ShellIconSize.ExtraLargeIcon, 128)?.ConvertToImageSource();
				if (x64 != null)
					frames.Add(BitmapFrame.Create(x64));
				BitmapSource x128 = IconForPath(extension, ShellIconSize.JumboIcon, 128)?.ConvertToImageSource();
				if (x128 != null)
					frames.Add(BitmapFrame.Create(x128));
				BitmapSource x256 = IconForPath(extension, ShellIconSize.QuadraIcon, 128)?.ConvertToImageSource();
				if (x256 != null)
					frames.Add(BitmapFrame.Create(x256));
				ViewKit.Image.Register(registerKey, frames.ToArray());
			}
			return _FileTypeImageNamed[extension];
		}

		/// <summary>
		/// WPF-bindable mirror of IsUpdating. The update callbacks set the two together.
		/// </summary>
		public static readonly DependencyProperty IsUpdatingProperty =
			DependencyProperty.Register("IsUpdatingDependencyProperty", typeof(bool), typeof(StorageItemNode), new PropertyMetadata(false));

		public bool IsUpdatingDependencyProperty
		{
			get { return (bool)GetValue(IsUpdatingProperty); }
			set { SetValue(IsUpdatingProperty, value); }
		}

		/// <summary>
		/// Read and written only under _Lock, through IsUpdating.
		/// </summary>
		bool _IsUpdating;
		public bool IsUpdating
		{
			get
			{
				lock(_Lock)
				{
					return _IsUpdating;
				}
			}
			set
			{
				lock (_Lock)
				{
					_IsUpdating = value;
				}
			}
		}

		/// <summary>
		/// Subdirectories is a view over the list instance that existed at construction. Children
		/// are therefore changed in place with Clear and AddRange rather than by assigning a new
		/// list.
		/// </summary>
		public List<StorageItemNode> _ChildrenNodes;

		public event PropertyChangedEventHandler PropertyChanged;
		private void _NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Keeps the order of the nodes and returns an empty list for null input.
		/// </summary>
		public static List<StorageItem> StorageItemsFromStorageItemNodes(List<StorageItemNode> nodes)
		{
			List<StorageItem> items = new List<StorageItem>();
			if (nodes == null)
				return items;
			foreach (StorageItemNode itemNode in nodes)
				items.Add(itemNode.StorageItem);
			return items;
		}

		#region Properties

		/// <summary>
		/// Shared placeholder child. Its IsDirectory is always true and its name is "", so it
		/// passes the subdirectory filter and a tree can show an expander before the real children
		/// load.
		/// </summary>
		public static StorageItemNode StorageItemNodeFakeNode { get; private set; } = new StorageItemNode();

		public StorageItemNode Parent { get; private set; }
		public StorageItem StorageItem { get; private set; }
		public List<StorageItemNode> ChildrenNodes
		{
			get
			{
				lock(_Lock)
				{
					return _ChildrenNodes;
				}
			}
			set
			{
				lock(_Lock)
				{
					_ChildrenNodes = value;
				}
			}
		}
		public ListCollectionView Subdirectories { get; private set; }

		readonly object _Lock = new object();
		private string _IconNamed;
		private string _DisplayedSize;
		private string _TypeDescription;
		private string _LocalizedName;

		#endregion

		#region Constructor

		/// <summary>
		/// Used only for the placeholder. Subdirectories stays null, and StorageItem wraps an empty
		/// NORSANEX item.
		/// </summary>
		private StorageItemNode() /* For Fake Node only */
		{
			StorageItem = StorageItem.StorageItemWithNORSANEXStorageItem(new NORSANEX.StorageItem());
			ChildrenNodes = new List<StorageItemNode>();
			LocalizedName = "";
			_TypeDescription = "";
			_IconNamed = "Clear";
		}

		/// <summary>
		/// Makes a blank holder whose single child is the given node. The given node's Parent is
		/// not set, and this view gets no filter or sort.
		/// </summary>
		public StorageItemNode(StorageItemNode itemNode)
		{
			StorageItem = StorageItem.StorageItemWithNORSANEXStorageItem(new NORSANEX.StorageItem());
			ChildrenNodes = new List<StorageItemNode>() { itemNode };
			LocalizedName = "";
			_TypeDescription = "";
			_IconNamed = "Clear";
			Subdirectories = CollectionViewSource.GetDefaultView(ChildrenNodes) as ListCollectionView;
		}

		/// <summary>
		/// Registers the node as the item's delegate, so update callbacks for this item arrive
		/// here.
		/// </summary>
		public StorageItemNode(StorageItem storageItem)
		{
			StorageItem = storageItem;
			StorageItem.StorageItemDelegate = this;
			// An item that reports children gets the placeholder until the first update fills the
			// real list.
			if (storageItem.NORSANEXStorageItem.totalChildren() > 0)
				ChildrenNodes = new List<StorageItemNode>() { StorageItemNodeFakeNode };
			else
				ChildrenNodes = new List<StorageItemNode>();
			// The filter keeps only children that are directories and not hidden. Hidden status is
			// re-checked only when the view is refreshed.
			ListCollectionView childrenNodes = CollectionViewSource.GetDefaultView(ChildrenNodes) as ListCollectionView;
			if (childrenNodes != null)
			{
				childrenNodes.Filter = o =>
				{
					StorageItemNode itemNode = o as StorageItemNode;
					return itemNode != null && !itemNode.IsHidden && itemNode.IsDirectory;
				};
				// Children are sorted by LocalizedName, except in the three listed special
				// folders, which keep their list order. The comparer returns 0 when the first node
				// or its name is null.
				if (StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.SpecialFolderStorage &&
					StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.SpecialFolderDCIM &&
					StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.SpecialFolderPhotoDataSync)
					childrenNodes.CustomSort = new SortDescriptor<StorageItemNode>("NodeSorter", (node1, node2, descriptor) => { return node1?.LocalizedName?.CompareTo(node2.LocalizedName) ?? 0; });
				Subdirectories = childrenNodes;
			}
			else
			{
				Subdirectories = null;
			}
		}
		#endregion

		#region State

		/// <summary>
		/// Resolves the icon once and caches it in _IconNamed. Special folders map to fixed names;
		/// other items try a generated thumbnail, then IconPath, then a folder or extension icon.
		/// </summary>
		public string IconNamed
		{
			get
			{
				Boolean customThumbnailCreated = false;
				if (_IconNamed == null)
				{
					if (StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.SpecialFolderNo)
					{
						if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderRoot)
							_IconNamed = "BrowserRootIcon";
						else if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderMedia)
							_IconNamed = "BrowserMediaIcon";
						else if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderApps)
							_IconNamed = "BrowserAppsIcon";
						else if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderFileApp)
							_IconNamed = "com.apple.DocumentsApp";
						else if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderFiles)
							_IconNamed = "BrowserDocumentsIcon";
						else if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderDCIM)
							_IconNamed = "com.apple.camera";
						else if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderPhotoDataSync)
							_IconNamed = "com.apple.mobileslideshow";
						else if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderPhotoStream)
							_IconNamed = "BrowserPicturesIcon";
						else if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderStorage)
							_IconNamed = "SidebarStorageIcon";
						else if (StorageItem.SpecialFolder == NORSANEX.StorageItem.SpecialFolder.SpecialFolderApp)
							_IconNamed = StorageItem.IconPath;
						// A special folder with no mapping leaves _IconNamed null, so each later
						// read tries again.
						if (_IconNamed == null)
							NORSANEX.Debug.Log("Could not find the icon for the special folder type: " + StorageItem.SpecialFolder.ToString());
						return _IconNamed;
					}
					// The callback goes through the IconNamed setter, which raises
					// PropertyChanged, so bound views change once the thumbnail is ready.
					if (ShouldUseAutomaticThumbnailGeneration != null && ShouldUseAutomaticThumbnailGeneration(this))
						customThumbnailCreated = LocalThumbnailManager.Instance.GenerateThumbnailForStorageItem(StorageItem, imageUID => { IconNamed = imageUID; }, 100);
					// IconPath is used when no thumbnail was started or when IconPath is
					// non-empty. Otherwise "" selects the fallback below.
					if (!customThumbnailCreated || (StorageItem.IconPath != null && StorageItem.IconPath.Length > 0))
						_IconNamed = StorageItem.IconPath;
					else 
						_IconNamed = "";
					// Directories, and an app entry whose path is "/Documents", get the folder
					// image. Everything else gets the icon for its extension.
					if (_IconNamed == "")
					{
						String extension = StorageItem.Extension;
						if (StorageItem.IsDirectory)
							_IconNamed = FolderImageNamed;
						else if (StorageItem.AppBundleID != null && StorageItem.Path == "/Documents")
							_IconNamed = FolderImageNamed;
						else
							_IconNamed = ImageNamedForFileExtension(extension);
					}
				}
				return _IconNamed;
			}
			set
			{
				_IconNamed = value;
				_NotifyPropertyChanged("IconNamed");
			}
		}

		/// <summary>
		/// Computed on every read, not cached. The link badge wins; the lock badge shows only for
		/// unreadable items that are neither updating nor waiting for an update.
		/// </summary>
		public string BadgeIconNamed
		{
			get
			{
				if (IsLink)
					return "ShorlcutBadgeIcon";
				if (StorageItem != null && !StorageItem.Readable && !StorageItem.IsUpdating && !StorageItem.NeedsUpdate)
					return "PrivateFolderBadgeIcon";
				return "Clear";
			}
		}

		/// <summary>
		/// Cached after the first read, so a later change in Size does not show. An app entry at
		/// the root of the mobile-app partition (non-empty bundle ID, empty path) shows its size;
		/// other directories show "".
		/// </summary>
		public string DisplayedSize
		{
			get
			{
				if (_DisplayedSize == null)
				{
					if (StorageItem.FSPartition == NORSANEX.StorageItem.FSPartition.FSPartitionMobileApp && StorageItem.AppBundleID.Length > 0 && StorageItem.Path.Length == 0)
						_DisplayedSize = NORSANEX.NORSANEXToolKit.bytesToHumanReadable(StorageItem.Size);
					else if (IsDirectory)
						_DisplayedSize = "";
					else
						_DisplayedSize = NORSANEX.NORSANEXToolKit.bytesToHumanReadable(StorageItem.Size);
				}
				return _DisplayedSize;
			}
		}

		/// <summary>
		/// Directories take the type description of the Windows folder, and files take it from
		/// their extension. The two constructors without an item preset it to "".
		/// </summary>
		public string TypeDescription
		{
			get
			{
				if (_TypeDescription == null)
				{
					if (IsDirectory)
						_TypeDescription = FileTypeForPath(Environment.GetFolderPath(Environment.SpecialFolder.Windows), 16);
					else
						_TypeDescription = FileTypeForExtension(StorageItem.Extension);
				}
				return _TypeDescription;
			}
		}

		/// <summary>
		/// Walks Parent links up and inserts each node at the front, so calling it on b in root→a→b
		/// gives [root, a, b].
		/// </summary>
		public List<StorageItemNode> ItemPath
		{
			get
			{
				StorageItemNode itemNode = this;
				List<StorageItemNode> itemPath = new List<StorageItemNode>();
				while (true)
				{
					if (itemNode == null)
						break;
					itemPath.Insert(0, itemNode);
					itemNode = itemNode.Parent;
				}
				return itemPath;
			}
		}

		/// <summary>
		/// Follows Parent to the top and returns this when the node has no parent.
		/// </summary>
		public StorageItemNode Root
		{
			get
			{
				StorageItemNode itemNode = this;
				while (true)
				{
					if (itemNode.Parent == null)
						break;
					itemNode = itemNode.Parent;
				}
				return itemNode;
			}
		}

		/// <summary>
		/// Returns true for any ancestor, not only the direct parent, and false when childNode is
		/// this node.
		/// </summary>
		public bool IsParentOf(StorageItemNode childNode)
		{
			StorageItemNode parent = childNode.Parent;
			while (parent != null)
			{
				if (this == parent)
					return true;
				parent = parent.Parent;
			}
			return false;
		}

		/// <summary>
		/// Clears the child's Parent link, then removes it from both the storage item and the node
		/// list.
		/// </summary>
		public void RemoveChild(StorageItemNode child)
		{
			child.Parent = null;
			StorageItem.RemoveChild(child.StorageItem);
			ChildrenNodes?.Remove(child);
		}

		/// <summary>
		/// Iterates backward, so children may be this node's own ChildrenNodes list while
		/// RemoveChild shrinks it.
		/// </summary>
		public void RemoveChildren(List<StorageItemNode> children)
		{
			if (children == null)
				return;
			int index = children.Count;
			while (index-- > 0)
				RemoveChild(children[index]);
		}

		/// <summary>
		/// Linear search that returns the first child whose Udid matches, or null.
		/// </summary>
		public StorageItemNode ChildNodeWithUDID(String udid)
		{
			List<StorageItemNode> childrenNodes = ChildrenNodes;
			if (childrenNodes == null)
				return null;
			lock(this)
			{
				foreach (StorageItemNode itemNode in childrenNodes)
					if (itemNode.StorageItem.Udid == udid)
						return itemNode;
				return null;
			}
		}

		/// <summary>
		/// Depth-first search of the descendants: each child's subtree is searched before the child
		/// itself is compared with ==. This node's own item is not compared.
		/// </summary>
		public Boolean ContainsNORSANEXStorageItem(NORSANEX.StorageItem norsanexStorageItem)
		{
			List<StorageItemNode> children = ChildrenNodes;
			if (children == null)
				return false;
			Boolean containsItem = false;
			foreach(StorageItemNode child in children)
			{
				containsItem = child.ContainsNORSANEXStorageItem(norsanexStorageItem);
				if (containsItem)
					break;
				else if(norsanexStorageItem == child.StorageItem.NORSANEXStorageItem)
					return true;
			}
			return containsItem;
		}

		/// <summary>
		/// Skips the refresh while an update is running. IsUpdating is copied right after the call,
		/// so it is true only if the refresh is still running at that point.
		/// </summary>
		public void RefreshData()
		{
			if (!StorageItem.IsUpdating)
			{
				StorageItem.RefreshData();
				IsUpdating = StorageItem.IsUpdating;
			}
		}

		/// <summary>
		/// Nodes whose first visible item is the placeholder are not loaded yet and are skipped.
		/// Children are refreshed before this node's view, so the filter and sort are applied again
		/// at every loaded level.
		/// </summary>
		public void RefreshSubdirectories()
		{
			if (Subdirectories != null && Subdirectories?.Count > 0 && Subdirectories.GetItemAt(0) != StorageItemNodeFakeNode)
			{
				foreach (StorageItemNode itemNode in Subdirectories)
					itemNode?.RefreshSubdirectories();
				Subdirectories.Refresh();
			}
		}

		/// <summary>
		/// Sets both the locked flag and the bindable property so that views can show progress.
		/// </summary>
		public void StorageItemUpdateDidStart(StorageItem storageItem, Notification notification)
		{
			IsUpdating = true;
			IsUpdatingDependencyProperty = true;
		}

		public void StorageItemUpdateInProgress(StorageItem storageItem, Notification notification)
		{
		}

		/// <summary>
		/// Rebuilds the children in the order of storageItem.Children. Existing nodes found by Udid
		/// are kept, along with their cached values and their own children. Nodes missing from the
		/// new list are dropped but keep their Parent link.
		/// </summary>
		public void StorageItemUpdateDidEnd(StorageItem storageItem, Notification notification)
		{
			lock(_Lock)
			{
				if (this.StorageItem != storageItem)
					NORSANEX.Debug.Log("this.StorageItem != storageItem !!!");
				List<StorageItemNode> tempArray = new List<StorageItemNode>();
				if (storageItem.Children != null)
				{
					foreach (StorageItem childStorageItem in storageItem.Children)
					{
						StorageItemNode childNode = ChildNodeWithUDID(childStorageItem.Udid);
						if (childNode != null)
						{
							childNode.Parent = this;
							tempArray.Add(childNode);
						}
						else
						{
							childNode = new StorageItemNode(childStorageItem)
							{
								Parent = this
							};
							tempArray.Add(childNode);
						}
					}
				}
				// List<T> raises no change notifications, so the view is refreshed by hand after
				// the in-place replacement.
				ChildrenNodes?.Clear();
				ChildrenNodes?.AddRange(tempArray);
				Subdirectories?.Refresh();
				IsUpdating = false;
				IsUpdatingDependencyProperty = false;
			}
		}

		/// <summary>
		/// A failed update clears both flags and leaves the children as they were.
		/// </summary>
		public void StorageItemUpdateDidFailWithError(StorageItem storageItem, ErrorObject error, Notification notification)
		{
			IsUpdating = false;
			IsUpdatingDependencyProperty = false;
		}

		/// <summary>
		/// Falls back to StorageItem.Name on the first read, and again after null has been
		/// assigned.
		/// </summary>
		public string LocalizedName
		{
			get
			{
				lock(this)
				{
					if (_LocalizedName == null)
						_LocalizedName = StorageItem.Name;
					return _LocalizedName;
				}
			}
			set
			{
				lock(this)
				{
					if (_LocalizedName == null || (value != _LocalizedName))
						_LocalizedName = value;
				}
			}
		}

		public bool IsLink
		{
			get
			{
				return StorageItem.IsSymLink;
			}
		}

		/// <summary>
		/// The placeholder always counts as a directory so that it survives the subdirectory
		/// filter.
		/// </summary>
		public bool IsDirectory
		{
			get
			{
				if (this == StorageItemNodeFakeNode)
					return true;
				if (IsLink && StorageItem.IsDirectory)
					NORSANEX.Debug.Log("SymLink to a folder!");
				return StorageItem.IsDirectory;
			}
		}

		/// <summary>
		/// A name such as ".git" counts as hidden unless ShouldShowHiddenFiles returns true.
		/// </summary>
		public bool IsHidden
		{
			get
			{
				string name = LocalizedName;
				if (name != null && name.StartsWith("."))
				{
					if (ShouldShowHiddenFiles != null && ShouldShowHiddenFiles())
						return false;
					return true;
				}
				return false;
			}
		}

		public ulong RealSize
		{
			get
			{
				return StorageItem.Size;
			}
		}

		/// <summary>
		/// Returns "" when the date equals Unix timestamp 0, which stands for "no date". Otherwise
		/// it returns the local time, so the property is typed as Object.
		/// </summary>
		public Object CreationDate
		{
			get
			{
				if (StorageItem.CreationDate.CompareTo(NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp(0)) == 0)
					return "";
				return StorageItem.CreationDate.ToLocalTime();
			}
		}

		public double CreationTimestamp
		{
			get
			{
				return StorageItem.CreationTimestamp;
			}
		}

		/// <summary>
		/// Uses the same rule as CreationDate: "" for timestamp 0, otherwise the local time.
		/// </summary>
		public Object ModificationDate
		{
			get
			{
				if (StorageItem.ModificationDate.CompareTo(NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp(0)) == 0)
					return "";
				return StorageItem.ModificationDate.ToLocalTime();
			}
		}

		public double ModificationTimestamp
		{
			get
			{
				return StorageItem.ModificationTimestamp;
			}
		}

		#endregion

		#region Logs

		/// <summary>
		/// Gives the runtime type name and the item's Url, for logs.
		/// </summary>
		public override string ToString()
		{
			return "[" + GetType().Name + "] " + StorageItem.Url;
		}
		#endregion
	}
}
