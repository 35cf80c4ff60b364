/*
 * Shows the Safari bookmarks of a device as a folder tree, with a flat, filterable list of leaf
 * bookmarks that replaces the tree while a search string is present. When loading succeeds, the
 * success callback rebuilds both collections from Items, counts every node for the status bar and
 * starts fetching favicons in the background. Tree visibility is the shared state that decides
 * which control every command, status update, copy, drag and export reads from. CSV, XLS and HTML
 * exports and drags go through delegates that call the device's bookmark manager and run the
 * returned operation asynchronously.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using NORSANEX.Helpers;
using Functional;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using ViewKit;

#endregion

namespace CydaTra.Datasets.Safari;

/// <summary>
/// Interaction logic for SafariBookmarksViewController.xaml
/// </summary>
public partial class SafariBookmarksViewController : SingleListDatasetViewController<SafariBookmark, SafariBookmarkManager>
{
	/// <summary>
	/// Number of display nodes across the whole tree, folders included, set after each successful
	/// load and shown as the displayed count while the tree is visible.
	/// </summary>
	private uint TotalItemsCount;

	#region Constructor

	public SafariBookmarksViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.SafariBookmarks), device)
	{
		this.InitializeProperties();
		InitializeComponent();

		HasSearchFeature = true;
		HasRefreshFeature = true;

		Title = L10N.Localize("Safari(App)_Label");
		LoadViewController.Title = Title;
		LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetSafariBookmarks", 0.0);

		SearchPlaceholder = L10N.Localize("SearchPlaceholderSafariBookmarks_Label");

		// Without an iOS device Manager is null, so every export delegate below returns null and
		// the callers' null-conditional runASync does nothing.
		Manager      = (device as iOSDevice)?.safariBookmarkManager();
		ManagerOpenAction = (items) =>
		{
			return null;
		};

		ManagerExportToHTMLAction = (items, path) => Manager?.exportAsBookmarksHTML(new SafariBookmark_ObjectVector(items), path).unsafePointer();
		ManagerExportToXLSAction  = (items, includeSubitems, path) => Manager?.exportAsBookmarksXLS(new SafariBookmark_ObjectVector(items), path).unsafePointer();
		ManagerExportToCSVAction  = (items, includeSubitems, path) => Manager?.exportAsBookmarksCSV(new SafariBookmark_ObjectVector(items), path).unsafePointer();

		// The search view must exist before SortBy runs, because SortBy only sorts
		// SearchDisplayCollectionView; the tree's own view is sorted separately right after.
		DisplayItems               = new ObservableCollection<SafariBookmarkDisplayItem>();
		DisplayCollectionView      = CollectionViewSource.GetDefaultView(DisplayItems);
		SearchDisplayItems         = new ObservableCollection<SafariBookmarkDisplayItem>();
		SearchDisplayCollectionView = CollectionViewSource.GetDefaultView(SearchDisplayItems);
		SortBy("OrderIndex", ListSortDirection.Ascending);
		DisplayCollectionView.SortDescriptions.Clear();
		DisplayCollectionView.SortDescriptions.Add(new SortDescription("OrderIndex", ListSortDirection.Ascending));
		DisplayCollectionView.Refresh();
		DragIconName = "com.apple.mobilesafari";
		// The tree view is hooked here because OnMouseDoubleClick only handles the flat list.
		TreeView.MouseDoubleClick += OnTreeViewMouseDoubleClick;
	}


	#endregion

	#region Toolbar

	/// <summary>
	/// Export menu with three entries; the HTML entry is routed through the CopyToComputer command,
	/// which CopyToComputer below turns into an HTML export.
	/// </summary>
	public override List<DatasetToolbarButton> ToolbarButtons()
	{
		return new List<DatasetToolbarButton>
		{
			new DatasetToolbarButton(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, new List<DatasetToolbarButton>
			{
				new DatasetToolbarButton(L10N.Localize("ExportToXLS_UserAction"), ApplicationCommands.Shared.ExportAsXLS),
				new DatasetToolbarButton(L10N.Localize("ExportToCSV_UserAction"), ApplicationCommands.Shared.ExportAsCSV),
				new DatasetToolbarButton(L10N.Localize("ExportToHTML_UserAction"), ApplicationCommands.Shared.CopyToComputer)
			})
		};
	}

	#endregion

	private bool _ShowingTreeView()
	{
		// Tree visibility is the mode switch: SearchTextDidChange shows the tree only when the
		// search string is empty.
		return TreeView.Visibility == Visibility.Visible;
	}

	#region Callbacks

	public override ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback()
	{
		return () =>
		{
			base.DefaultSuccessCallback().Invoke();
			DisplayItems.Clear();
			var itemsToAdd = new List<SafariBookmarkDisplayItem>();
			foreach (var bookmark in Items)
			{
				// Filter out PROXY and READING_LIST types
				if (bookmark.Type != SafariBookmark.BookmarkType.PROXY &&
				    bookmark.Type != SafariBookmark.BookmarkType.READING_LIST)
				{
					itemsToAdd.Add(new SafariBookmarkDisplayItem(bookmark));
				}
			}

			DisplayItems.AddRange(itemsToAdd);

			// A lone root folder with no sub-items counts as an empty dataset, the same as no
			// items at all.
			if (DisplayItems.Count == 1)
			{
				var firstItem = DisplayItems[0].Item;
				if (firstItem is {} && firstItem.bookmarkType() == SafariBookmark.BookmarkType.FOLDER && firstItem.SubItems.count() <= 0)
				{
					SetAsEmpty();
					return;
				}
			}

			if (DisplayItems.Count == 0)
			{
				SetAsEmpty();
				return;
			}

			// Order matters: the flat search list must be built before favicons load, because
			// _LoadFavicons only walks SearchDisplayItems.
			TotalItemsCount = GetBookmarksCountWithSubItems(DisplayItems);
			_BuildSearchFlatArray();
			_LoadFavicons();
			UpdateStatusText();
		};
	}

	/// <summary>
	/// Counts each node plus all its descendants; a folder holding two bookmarks gives 2 + 1 = 3.
	/// </summary>
	private static uint GetBookmarksCountWithSubItems(ObservableCollection<SafariBookmarkDisplayItem> bookmarks)
	{
		var count = 0u;
		foreach (var bookmark in bookmarks)
		{
			count += GetBookmarksCountWithSubItems(bookmark.SubItems) + 1;
		}
		return count;
	}

	/// <summary>
	/// Only flat-list entries, which are leaves, get favicons. The pending list is taken on the
	/// calling thread before the task starts.
	/// </summary>
	private void _LoadFavicons()
	{
		// Load favicons on a background task
		var itemsToDownload = new List<SafariBookmarkDisplayItem>();
		foreach (var bookmarkItem in SearchDisplayItems)
		{
			if (bookmarkItem.IconLoaded == false)
			{
				itemsToDownload.Add(bookmarkItem);
			}
		}
		Task.Factory.StartNew(() =>
		{
			var cached = false;
			foreach (var BookmarkItem in itemsToDownload)
			{
				var IconPath = NORSANEXToolKit.loadFaviconFromCache(BookmarkItem.Item.Url, ref cached);
				// On a cache miss the favicon is downloaded instead.
				if (cached == false)
				{
					IconPath = NORSANEXToolKit.downloadFavicon(BookmarkItem.Item.Url);
				}

				// An empty path leaves IconLoaded false, so that item is tried again on the next
				// load.
				if (IconPath.Length > 0)
				{
					// The item properties are set through the dispatcher so they change on the UI
					// thread and not on the worker thread.
					Dispatcher.Invoke(() =>
					{
						BookmarkItem.IconPath   = IconPath;
						BookmarkItem.IconLoaded = true;
					});
				}
			}
		});
	}

	/// <summary>
	/// Walks depth first and appends only leaf bookmarks to data, in tree order. It returns the
	/// descendant count: each node adds its direct sub-item count, so a folder with two leaves
	/// returns 2 + 0 + 0 = 2.
	/// </summary>
	private int _PrepareArrayForSearch(SafariBookmarkDisplayItem bookmark, ObservableCollection<SafariBookmarkDisplayItem> data)
	{
		int count = bookmark.SubItems.Count;
		if (bookmark.Item.IsLeaf)
		{
			data.Add(bookmark);
		}

		foreach (SafariBookmarkDisplayItem bookmarkDisplayItem in bookmark.SubItems)
		{
			count += _PrepareArrayForSearch(bookmarkDisplayItem, data);
		}
		return count;
	}

	private void _BuildSearchFlatArray()
	{
		// Cleared first so that a reload does not keep entries from the previous tree.
		SearchDisplayItems.Clear();
		foreach (SafariBookmarkDisplayItem bookmark in DisplayItems)
		{
			_PrepareArrayForSearch(bookmark, SearchDisplayItems);
		}
	}

	#endregion

	#region Search

	public override void SearchTextDidChange()
	{
		if (SearchString != null && SearchString.Length > 0)
		{
			// A non-empty search swaps the tree for the flat leaf list, so every later mode check
			// treats the app as in list mode.
			TreeView.Visibility   = Visibility.Hidden;
			SearchView.Visibility = Visibility.Visible;

			// The filter reads SearchString each time it runs, so it follows later text changes
			// without being reassigned. Item values are lowercased and trimmed, and the search
			// string is lowercased, so the match ignores case.
			SearchDisplayCollectionView.Filter = o =>
			{
				var searchString = (SearchString ?? "").ToLower();
				if (searchString.Length == 0)
				{
					return true;
				}

				var item = o as SafariBookmarkDisplayItem;
				if (item is null)
				{
					return false;
				}

				// An item matches when any of its values contains the search text; the one value
				// used is the bookmark's full-text index.
				var values = SearchableValuesForItem(item);
				foreach (var value in values)
				{
					if (value.ToLower().Trim().Contains(searchString))
					{
						return true;
					}
				}

				return false;
			};
		}
		else
		{
			TreeView.Visibility   = Visibility.Visible;
			SearchView.Visibility = Visibility.Hidden;
			StatusText            = "";
		}

		UpdateStatusText();
	}

	public string[] SearchableValuesForItem(SafariBookmarkDisplayItem o)
	{
		return new[] { o.Item.FullTextSearchIndex };
	}

	/// <summary>
	/// Returns no values, so it cannot make a bookmark match.
	/// </summary>
	public override string[] SearchableValuesForItem(SafariBookmark o)
	{
		// This method should not be reached, SearchableValuesForItem(SafariBookmarkDisplayItem o) will execute first.
		return Array.Empty<string>();
	}

	#endregion

	#region Properties

	/// <summary>
	/// DisplayItems holds the top-level display items of the tree; SearchDisplayItems holds the
	/// flat leaf list that the search view filters and sorts.
	/// </summary>
	[DP] public ObservableCollection<SafariBookmarkDisplayItem>? DisplayItems { get => this.Get<ObservableCollection<SafariBookmarkDisplayItem>?>(); set => this.Set(value); }
	[DP] public ICollectionView?                                 DisplayCollectionView { get => this.Get<ICollectionView?>(); set => this.Set(value); }
	[DP] public ObservableCollection<SafariBookmarkDisplayItem>? SearchDisplayItems { get => this.Get<ObservableCollection<SafariBookmarkDisplayItem>?>(); set => this.Set(value); }
	[DP] public ICollectionView?                                 SearchDisplayCollectionView { get => this.Get<ICollectionView?>(); set => this.Set(value); }

	#endregion

	#region DB5ViewController Overrides

	public override string HelpURL()
	{
		return "https://support.example/guides/how-to-export-iphone-safari-history-and-bookmarks-to-mac-or-pc?utm_medium=app";
	}

	/// <summary>
	/// Only the flat search view is re-sorted; a null property leaves the current order unchanged.
	/// </summary>
	public override void SortBy(string? property, ListSortDirection direction)
	{
		if (property == null)
		{
			return;
		}

		var sort = new SortDescription(property, direction);
		SearchDisplayCollectionView.SortDescriptions.Clear();
		SearchDisplayCollectionView.SortDescriptions.Add(sort);
		SearchDisplayCollectionView.Refresh();
	}

	#endregion

	#region Commands

	public override bool ValidateCommand(RoutedCommand command)
	{
		if (command.Name == ApplicationCommands.Shared.Open.Name)
		{
			if (_ShowingTreeView())
			{
				// In the tree only containers without children count, so selecting just folders
				// disables Open.
				return TreeView.SelectedItems.Filter(o => o.HasItems == false).Count > 0;
			}

			return ListView != null && ListView.SelectedItems.Count > 0;
		}

		// Copy and the export commands also need ListView to exist, even when the tree is shown.
		if (ListView != null && command.Name == ApplicationCommands.Shared.Copy.Name)
		{
			if (!_ShowingTreeView())
			{
				return ListView.SelectedItems.Count > 0;
			}
			return TreeView.SelectedItems.Count > 0;
		}

		if (ListView != null && (command.Name == ApplicationCommands.Shared.CopyToComputer.Name ||
		    command.Name == ApplicationCommands.Shared.ExportAsCSV.Name ||
		    command.Name == ApplicationCommands.Shared.ExportAsXLS.Name))
		{
			if (!_ShowingTreeView())
			{
				return ListView.Items.Count > 0;
			}

			return TreeView.Items.Count > 0;
		}

		return base.ValidateCommand(command);
	}


	public override void Open(ExecutedRoutedEventArgs e)
	{
		// At most five browser tabs are opened per command, taken in selection order.
		const int MAX_URLS_TO_OPEN = 5;
		List<SafariBookmarkDisplayItem>? selectedItems = null;
		if (_ShowingTreeView())
		{
			// Folders are left out the same way as in ValidateCommand.
			selectedItems = TreeView.SelectedItems.Filter(o => o.HasItems == false).CompactMap(o => o.DataContext as SafariBookmarkDisplayItem);
		}
		else
		{
			if (ListView != null)
			{
				selectedItems = ListView.SelectedItems.ToList<SafariBookmarkDisplayItem>();
			}
		}

		if (selectedItems != null)
		{
			selectedItems.Take(MAX_URLS_TO_OPEN).ToList().ForEach(o =>
			{
				URL.OpenInBrowser(o.Url);
			});
		}
	}

	public void Copy(ExecutedRoutedEventArgs sender)
	{
		var data = "";
		var count = 0;
		if (_ShowingTreeView())
		{
			// In the tree only the single SelectedItem is copied, while the list concatenates
			// every selected bookmark's string.
			if (TreeView.SelectedItem is SafariBookmarkDisplayItem item)
			{
				data = item.Item.asBookmarkString();
				count = 1;
			}
		}
		else if (ListView != null)
		{
			foreach (var bookmark in ListView.SelectedItems.CompactMap<SafariBookmarkDisplayItem, SafariBookmark>(o => o.Item))
			{
				data += bookmark.asBookmarkString();
				count += 1;
			}
		}

		if (data.Length > 0)
		{
			// The clipboard is written only when the license check reports Valid; count is passed so
			// the check can account for how many bookmarks are being copied.
			NORSANEX.LicensingHelper.VerifyLicenseAndShowTrialScreen(Device, "Safari", count, Dispatcher, status =>
			{
				if (status == LicensingHelper.LicenseStatus.Valid)
				{
					DatasetCopyHelper.CopyTextToClipboard(null, data);
				}
			});
		}
	}

	protected override void OnPreviewMouseLeftButtonDown(object o, MouseButtonEventArgs a)
	{
		// Clicks outside a list row are ignored, and the drag flags are left as they are.
		if (ItemsControl.ContainerFromElement(ListView, a.OriginalSource as DependencyObject) is not ListBoxItem lbi)
		{
			return;
		}

		if (lbi.DataContext is not SafariBookmarkDisplayItem bookmarkItem)
		{
			return;
		}

		// Prevent deselection when clicking on a selected item, needed to allow drag and drop
		if (ListView != null && ListView.SelectedItems.Contains(bookmarkItem) && a.ClickCount < 2)
		{
			a.Handled = true;
		}

		// Arms a drag for this press; OnMouseMove starts it on the first move after it.
		_DragStarted = false;
		_Dragging    = true;
	}

	protected override void OnMouseDoubleClick(object o, MouseButtonEventArgs a)
	{
		if (ListView != null && ListView.SelectedItems.Count > 0)
		{
			if (ListView.SelectedItem is SafariBookmarkDisplayItem item)
			{
				URL.OpenInBrowser(item.Url);
			}
		}
	}

	protected override void OnMouseMove()
	{
		if (!_Dragging)
		{
			return;
		}

		if (_DragStarted)
		{
			return;
		}

		if (ListView is null)
		{
			return;
		}

		// Set before starting so that further move events during the same press do not start a
		// second drag.
		_DragStarted = true;
		var bookmarks = new List<SafariBookmark>(ListView.SelectedItems.Count);
		foreach (var bookmark in ListView.SelectedItems.CompactMap<SafariBookmarkDisplayItem, SafariBookmark>(o => o.Item))
		{
			bookmarks.Add(bookmark);
		}

		// Dropping exports the selected bookmarks as HTML to the path chosen by the drop.
		DatasetCopyHelper.StartDrag(ListView, new DraggedIcon() { ImageNamed = DragIconName, ItemsCount = (uint)bookmarks.Count }, path =>
		{
			ManagerExportToHTMLAction?.Invoke(bookmarks, path)?.runASync();
		}, DragDropEffects.Copy);
		return;
	}

	/// <summary>
	/// Counts only leaves: a folder with two bookmarks and an empty sub-folder gives 2 + 0 = 2.
	/// </summary>
	private int _CountWithSubItems(SafariBookmarkDisplayItem item)
	{
		if (item.Item.IsLeaf)
		{
			return 1;
		}

		var count = 0;
		foreach (var subItem in item.SubItems)
		{
			count += _CountWithSubItems(subItem);
		}

		return count;
	}

	/// <summary>
	/// Gives focus to the tree item under the pointer on a right-click and marks the event handled;
	/// clicks off any item are left alone.
	/// </summary>
	private void OnPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
	{
		if (e.OriginalSource is not DependencyObject source)
		{
			return;
		}

		var treeViewItem = VisualUpwardSearch(source);
		if (treeViewItem != null)
		{
			treeViewItem.Focus();
			e.Handled = true;
		}
	}

	/// <summary>
	/// Climbs visual parents until it finds a TreeViewItem, and returns null when it reaches the
	/// root without one.
	/// </summary>
	private static TreeViewItem? VisualUpwardSearch(DependencyObject source)
	{
		while (source != null && source is not TreeViewItem)
			source = VisualTreeHelper.GetParent(source);

		return source as TreeViewItem;
	}

	protected void OnTreeViewMouseDoubleClick(object o, MouseButtonEventArgs a)
	{
		if (TreeView.SelectedItem is SafariBookmarkDisplayItem item)
		{
			// Folders have an empty Url, so double-clicking one opens nothing.
			if (item.Url.Length > 0)
			{
				URL.OpenInBrowser(item.Url);
			}
		}
	}

	protected override void UpdateStatusText()
	{
		var nbItemsDisplayed = 0u;
		var nbItemsSelected = 0;
		if (_ShowingTreeView())
		{
			// The tree shows the precomputed total of all nodes, while the list shows its own item
			// count after filtering.
			nbItemsDisplayed = TotalItemsCount;
			nbItemsSelected    = TreeView.SelectedItems.Count;
		}
		else if (ListView != null)
		{
			nbItemsDisplayed = (uint?)ListView.Items.Count ?? 0u;
			nbItemsSelected    = ListView.SelectedItems.Count;
		}
		Dictionary<string, string> parameters = new() { { "nbSelectedItems", nbItemsSelected.ToString() }, { "nbDisplayedItems", nbItemsDisplayed.ToString() } };
		StatusText = L10N.Localize("SelectedItemsCount_Info", parameters);
	}

	#endregion

	/// <summary>
	/// Exports the selection when there is one, otherwise everything in the current mode: the
	/// top-level tree items, or the list's filtered items.
	/// </summary>
	private List<SafariBookmark> _ItemsToExport()
	{
		if (_ShowingTreeView())
		{
			if (TreeView.SelectedItems.Count > 0)
			{
				return TreeView.SelectedItems.CompactMap(o => (o.DataContext as SafariBookmarkDisplayItem)?.Item).ToList();
			}

			return TreeView.Items.CompactMap<SafariBookmarkDisplayItem, SafariBookmark>(o => o.Item).ToList();
		}
		else if (ListView != null)
		{
			if (ListView.SelectedItems.Count > 0)
			{
				return ListView.SelectedItems.CompactMap<SafariBookmarkDisplayItem, SafariBookmark>(o => o.Item).ToList();
			}

			return ListView.Items.CompactMap<SafariBookmarkDisplayItem, SafariBookmark>(o => o.Item).ToList();
		}

		return new List<SafariBookmark>();
	}

	#region Export callbacks

	public Func<List<SafariBookmark>, string, Operation> ManagerExportToHTMLAction { get; set; }
	public Func<List<SafariBookmark>, bool, string, Operation> ManagerExportToCSVAction  { get; set; }
	public Func<List<SafariBookmark>, bool, string, Operation> ManagerExportToXLSAction  { get; set; }

	public void ExportAsCSV(ExecutedRoutedEventArgs e)
	{
		var Items = _ItemsToExport();
		if (Items is not null)
		{
			ShowChooseDestinationPanel(destination =>
			{
				// Tree visibility is read when the destination is picked and is passed as the
				// include-sub-items flag.
				ManagerExportToCSVAction?.Invoke(Items, _ShowingTreeView(), destination)?.runASync();
			});
		}
	}

	public void ExportAsXLS(ExecutedRoutedEventArgs e)
	{
		var Items = _ItemsToExport();
		if (Items is not null)
		{
			ShowChooseDestinationPanel(destination =>
			{
				ManagerExportToXLSAction?.Invoke(Items, _ShowingTreeView(), destination)?.runASync();
			});
		}
	}

	public override void CopyToComputer(ExecutedRoutedEventArgs e)
	{
		var Items = _ItemsToExport();
		if (Items is not null)
		{
			ShowChooseDestinationPanel(destination =>
			{
				ManagerExportToHTMLAction?.Invoke(Items, destination)?.runASync();
			});
		}
	}

	#endregion

	#region TreeView
	private void TreeViewSelectedItemsChanged(object sender, RoutedEventArgs e)
	{
		UpdateStatusText();
	}

	private void TreeViewDragStarted(object sender, RoutedEventArgs e)
	{
		// The selection is captured when the drag starts, so later changes do not affect what gets
		// exported on drop.
		var selectedItems = TreeView.SelectedItems.CompactMap(o => (o.DataContext as SafariBookmarkDisplayItem)?.Item).ToList();
		DatasetCopyHelper.StartDrag(TreeView, new DraggedIcon() { ImageNamed = DragIconName, ItemsCount = (uint)selectedItems.Count }, path =>
		{
			ManagerExportToHTMLAction?.Invoke(selectedItems, path)?.runASync();
		}, DragDropEffects.Copy); // We currently only support the copy operation
	}
	#endregion
}
