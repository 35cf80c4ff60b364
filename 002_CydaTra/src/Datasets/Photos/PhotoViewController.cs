/*
 * Drives the photo page for one device: a sidebar of albums, three presentations of the same
 * filtered photos (moments grouped, icons, sortable list), a detail view, and the commands that
 * export, import, rename and delete. When the manager finishes loading, DefaultSuccessCallback
 * wraps every photo in a display item. SearchTextDidChange then filters those items by the
 * selected sidebar entry, the search text and the date range, and builds fresh collection views
 * for all three lists. Most commands read the active segment (moments, icons or list), or the
 * detail view while it shows, to decide which selection they act on. Deleting from the camera roll
 * is an exchange of notifications, Init, then Remove for each item, then End, and the three steps
 * share the portable device connection and the DCIM file list. Thumbnails for rows in view are
 * requested ahead of the rest whenever a list scrolls, resizes or changes.
 */
using BetterDP;
using System;
using System.ComponentModel;
using NORSANEX;
using DateTime = System.DateTime;
using System.Collections.Generic;
using System.Windows.Data;
using ViewKit;
using System.Linq;
using System.Windows.Controls;
using NORSANEX.CSharp.Windows.Controls;
using System.Windows;
using CydaTra.Helpers;
using System.Windows.Input;
using Image = ViewKit.Image;
using ListView = System.Windows.Controls.ListView;
using ListBox = System.Windows.Controls.ListBox;
using NORSANEX.Helpers;
using NORSANEX.WPD;
using Functional;
using NORSANEX.UICustom;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Threading;
using CydaTra.UICustom.DateRangePicker;
using CydaTra.UICustom.DialogBox;

namespace CydaTra.Datasets.Photos
{
	public partial class PhotoViewController : ModernManagerDatasetViewController<NewPhoto, NewPhotoManager>, IDisplayOperation
	{
		/// <summary>
		/// Backing view of SidebarItems, replaced on each successful load.
		/// </summary>
		[DP]
		public ICollectionView SidebarItemsView { get => this.Get<ICollectionView>(); set => this.Set(value); }
		/// <summary>
		/// Set by _UpdateBadgesVisibility from the moments list width per column.
		/// </summary>
		[DP] public bool ShowBadges { get => this.Get<bool>(); set => this.Set(value); }
		/// <summary>
		/// Holds the localized count text while more than one sidebar entry is selected, and is
		/// empty otherwise.
		/// </summary>
		[DP] public string MultipleSidebarSelectionLabel { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string VisibleDatesRange { get => this.Get<string>(); set => this.Set(value); }

		#region For Detail View
		/// <summary>
		/// True between EnterDetailView and LeaveDetailView; while it holds, _GetSelectedItems
		/// returns only the detail view's current item and _GetFirstSelectedIndex returns -1.
		/// </summary>
		[DP(DefaultValue = false)] public bool IsShowingDetailView { get => this.Get<bool>(); set => this.Set(value); }
		/// <summary>
		/// Hidden while a search rebuilds the views and shown again once the new views are in
		/// place.
		/// </summary>
		[DP(DefaultValue = false)] public bool ShowCollectionViews { get => this.Get<bool>(); set => this.Set(value); }
		/// <summary>
		/// Dropped to 0.4, or left at 0, while a search runs, and set back to 1 after it.
		/// </summary>
		[DP(DefaultValue = 1D)] public double CollectionViewsOpacity { get => this.Get<double>(); set => this.Set(value); }
		[DP] public ICollectionView MomentsCollectionView { get => this.Get<ICollectionView>(); set => this.Set(value); }
		[DP] public ICollectionView IconsCollectionView { get => this.Get<ICollectionView>(); set => this.Set(value); }
		/// <summary>
		/// Columns in the moments and icon grids, computed as 12 minus the slider value; the slider
		/// buttons keep the slider between 3 and 9, which gives 9 down to 3 columns.
		/// </summary>
		[DP(DefaultValue = 5D)] public double ColumnsNumber { get => this.Get<double>(); set => this.Set(value); }
		#endregion

		/// <summary>
		/// Visible only when the manager loaded from a live device, collapsed for any other load
		/// type.
		/// </summary>
		[DP]
		public Visibility AlbumButtonsVisibility { get => this.Get<Visibility>(); set => this.Set(value); }

		/// <summary>
		/// Opened by _InitCamerarollDelete and released by _EndCamerarollDelete; null outside a
		/// camera-roll delete.
		/// </summary>
		private PortableDevice _PortableDevice;
		/// <summary>
		/// Files collected from the device's storage folders by _InitCamerarollDelete;
		/// _MatchingPortableDeviceFile searches only this list, and it is null again after
		/// _EndCamerarollDelete.
		/// </summary>
		List<PortableDeviceFile> _AppleDCIMFiles;

		/// <summary>
		/// Created only when the device yields a photo manager, and disposed with the controller.
		/// </summary>
		public PhotoMediaHandler MediaHandler;

		/// <summary>
		/// Extensions accepted by the open panel and by dropped files on import.
		/// </summary>
		public string[] AllowedExtensions;

		/// <summary>
		/// Null when the device has no photo manager; every detail-view method then returns early.
		/// </summary>
		readonly PhotoDetailView _DetailView;
		/// <summary>
		/// Stays false until the display items exist, so SearchTextDidChange ignores any call made
		/// before that.
		/// </summary>
		bool _InitialLoadDone;

		/// <summary>
		/// Date range used by every filter; set to the manager's first and last available dates on
		/// load and changed by the range picker.
		/// </summary>
		private DateTime _DateFilterFrom;
		private DateTime _DateFilterTo;

		/// <summary>
		/// Created on Loaded, started after each search and on leaving the detail view, and stopped
		/// whenever the status text is cleared.
		/// </summary>
		DispatcherTimer _UpdateStatusTextTimer;
		/// <summary>
		/// Debounces the column slider; each slider change restarts it.
		/// </summary>
		DispatcherTimer _UpdateItemsSizeTimer;
		/// <summary>
		/// Counts last written to the status text; -1 makes the next UpdateStatusText rewrite it.
		/// </summary>
		int _CurrentItemsCount;
		int _CurrentSelectedItemsCount;
		/// <summary>
		/// True while an icon-view thumbnail update is queued, so a burst of scroll or change
		/// events schedules only one.
		/// </summary>
		bool _PendingIconViewVisibleItemsUpdate;

		/// <summary>
		/// Found inside each list's template on Loaded; null before that, which makes the
		/// visible-item updates skip.
		/// </summary>
		ScrollViewer _MomentsScrollViewer;
		ScrollViewer _IconsScrollViewer;
		ScrollViewer _TableScrollViewer;

		/// <summary>
		/// Title of the sidebar entry to reselect after a reload; cleared when several entries are
		/// selected.
		/// </summary>
		string _sidebarTitleToSelect;

		/// <summary>
		/// Derived from the selected sidebar entry in _PhotoSidebar_SelectedItemsChanged; decides
		/// which delete path applies and whether exports use burst selections.
		/// </summary>
		public SidebarSelectionType CurrentSidebarSelectionType { get; set; } = SidebarSelectionType.Other;
		public bool IsShowingBurstsSidebar => CurrentSidebarSelectionType == SidebarSelectionType.BurstsOnly;

		/// <summary>
		/// Kept in a field so the destination callback can still read the chosen options after the
		/// dialog has closed.
		/// </summary>
		PhotoExportWindowController _exportWindow;
		/// <summary>
		/// Last sort chosen for the list view; every list view that a search builds gets it again.
		/// </summary>
		SortDescription _PhotosListViewSortDescription;

		/// <summary>
		/// Every photo of the device wrapped for display; searches filter this collection into new
		/// ones and leave it unchanged.
		/// </summary>
		public ObservableCollection<PhotoDisplayItem> PhotoDisplayItems;
		public ObservableCollection<PhotoSidebarRootItem> SidebarItems;
		/// <summary>
		/// Finds a display item by its photo's UID, so thumbnail notifications need no scan of the
		/// collection.
		/// </summary>
		Dictionary<long, PhotoDisplayItem> _DisplayItemsByIDs;

		#region ICommandResponder implementation

		/// <summary>
		/// Enables a command from the current selection and load type; names not handled here fall
		/// through to the base class. Import, delete, new album and rename all require a device
		/// load and exactly one selected sidebar entry, and sidebar delete requires every selected
		/// entry to be deletable.
		/// </summary>
		public override bool ValidateCommand(RoutedCommand command)
		{
			if (command.Name == ApplicationCommands.Shared.QuickLook.Name)
			{
				return (_GetSelectedItems().Count > 0);
			}
			if (command.Name == ApplicationCommands.Shared.Open.Name)
			{
				return (_GetSelectedItems().Count > 0);
			}
			if (command.Name == ApplicationCommands.Shared.SelectAll.Name)
			{
				return (_PhotosListView.Items.Count > 0);
			}
			if (command.Name == ApplicationCommands.Shared.CopyToComputer.Name)
			{
				// Export needs exactly one sidebar entry and at least one item shown in the active
				// list.
				return (_PhotoSidebar.SelectedItems.Count==1 && _GetCurrentTotalItemsCount() > 0);
			}
			if (command.Name == ApplicationCommands.Shared.CopyToDevice.Name)
			{
				if (Manager?.loadType() == ModernDatasetManager.LoadType.Device)
				{
					if (_PhotoSidebar?.SelectedItems.Count==1 && _SelectedSidebarItemsMatchesCondition(sidebarItem => sidebarItem.AcceptImport, true))
					{
						return(true);
					}
				}
				return (false);
			}
			if (command.Name == ApplicationCommands.Shared.DeleteSelectedItems.Name)
			{
				// DeleteSelectedItems then narrows the deletion further by the sidebar type.
				return (Manager?.loadType() == ModernDatasetManager.LoadType.Device && _PhotoSidebar.SelectedItems.Count == 1 && _GetSelectedItems().Count>0);
			}

			// Sidebar context menu commands
			if (command.Name == ApplicationCommands.Shared.SidebarContextMenuCopyToComputer.Name)
			{
				// Always enabled; with no sidebar entry selected, the export receives an empty
				// path map.
				return (true);
			}
			if (command.Name == ApplicationCommands.Shared.SidebarContextMenuDelete.Name)
			{
				if (Manager?.loadType() == ModernDatasetManager.LoadType.Device)
				{
					return(_SelectedSidebarItemsMatchesCondition(sidebarItem => sidebarItem.CanBeDeleted, true));
				}
				return(false);
			}
			if (command.Name == ApplicationCommands.Shared.SidebarContextMenuNewAlbum.Name)
			{
				if (Manager?.loadType() == ModernDatasetManager.LoadType.Device && _PhotoSidebar.SelectedItems.Count == 1)
				{
					return(_SelectedSidebarItemsMatchesCondition(sidebarItem => sidebarItem.AcceptImport, true));
				}
				return(false);
			}
			if (command.Name == ApplicationCommands.Shared.SidebarContextMenuRename.Name)
			{
				if (Manager?.loadType() == ModernDatasetManager.LoadType.Device && _PhotoSidebar.SelectedItems.Count == 1)
				{
					if (_SelectedSidebarItemsMatchesCondition(sidebarItem => sidebarItem.AcceptImport, true))
					{
						// Renaming requires an entry that both accepts imports and can be deleted,
						// the same pair that makes an entry a synced album.
						return(_SelectedSidebarItemsMatchesCondition(sidebarItem => sidebarItem.CanBeDeleted, true));
					}
				}
				return(false);
			}
			if (command.Name == ApplicationCommands.Shared.SidebarContextMenuCopyToDevice.Name)
			{
				if (Manager?.loadType() == ModernDatasetManager.LoadType.Device && _PhotoSidebar.SelectedItems.Count == 1)
				{
					return(_SelectedSidebarItemsMatchesCondition(sidebarItem => sidebarItem.AcceptImport, true));
				}
				return(false);
			}

			
			return (base.ValidateCommand(command));
		}

		/// <summary>
		/// Finds the clicked row's position in the active segment's list and opens the detail view
		/// there; a command not raised by a list item, or an item missing from that list, does
		/// nothing.
		/// </summary>
		protected void QuickLook(ExecutedRoutedEventArgs e)
		{
			int newIndex;

			if (!(e.OriginalSource is ListViewItem item)) { return; }
			if (!(item.DataContext is PhotoDisplayItem targetDisplayItem)) { return; }
			if (targetDisplayItem == null) { return; }

			if (MomentsSegment.IsSelected)
			{
				newIndex = _PhotosMomentsListView.Items.IndexOf(targetDisplayItem);
			}
			else if (IconSegment.IsSelected)
			{
				newIndex = _PhotosIconsListView.Items.IndexOf(targetDisplayItem);
			}
			else
			{
				newIndex = _PhotosListView.Items.IndexOf(targetDisplayItem);
			}

			if (newIndex < 0) { return; }

			EnterDetailView(newIndex);
		}

		/// <summary>
		/// Raised from elsewhere, it opens the detail view at the first selection; raised from a
		/// list item, it opens the selected photos through an operation shown in the preview panel.
		/// </summary>
		protected void Open(ExecutedRoutedEventArgs e)
		{
			if (!(e.OriginalSource is ListViewItem))
			{
				int index = _GetFirstSelectedIndex();
				if (index < 0) { return; }

				EnterDetailView(index);
			}
			else
			{
				List<NewPhoto> items = _GetSelectedItems();

				if (items.Count < 0) { return; }

				Operation operation = Manager?.OperationOpenItems(items);
				if (operation != null)
				{
					CydaTra.QuickLook.QuickLookHelper.Instance.ShowQuickLookPannelForOpenOperation(operation);
				}
			}
		}

		protected void SelectAll(ExecutedRoutedEventArgs e)
		{
			if (MomentsSegment.IsSelected)
			{
				_PhotosMomentsListView.SelectAll();
			}
			else if (IconSegment.IsSelected)
			{
				_PhotosIconsListView.SelectAll();
			}
			else if(ListSegment.IsSelected)
			{
				_PhotosListView.SelectAll();
			}
		}

		/// <summary>
		/// Exports the selection, or every item listed in the active view when nothing is selected,
		/// after the export options dialog and a destination panel. With no selection in a list of
		/// 40 photos, all 40 go to the dialog.
		/// </summary>
		protected void CopyToComputer(ExecutedRoutedEventArgs e)
		{
			
			if (Manager == null) { return; }

			List<NewPhoto> displayedItems = _GetSelectedItems();
			if (displayedItems.Count <= 0) displayedItems = _GetCurrentTotalItems();
			if (displayedItems.Count <= 0) return;

			_exportWindow = new PhotoExportWindowController(Manager, displayedItems, IsShowingBurstsSidebar) {
				Owner = App.Current?.MainWindow
			};

			// ShowDialog returns a nullable bool, so both true and null go on to the destination
			// panel; only an explicit false cancels.
			if (_exportWindow.ShowDialog() != false) {
				ShowChooseDestinationPanel(destination => {
					// Several flags are the negation of a checkbox, so checking the live photo,
					// portrait or RAW option turns the companion or JPG flag off; the space check
					// is always requested.
					Manager?.OperationCopyToComputer(
						_exportWindow.GetFilteredItems(),						// items
						destination,											// destination
						_exportWindow.IncludeVideosOption.IsChecked,			// shouldIncludeVideos
						!_exportWindow.LivePhotosOption.IsChecked,				// useLivePhotoCompanion
						_exportWindow.IncludeOriginalsOption.IsChecked,			// shouldIncludeOriginals
						!_exportWindow.PortraitsOption.IsChecked,				// usePortraitCompanion
						_exportWindow.IncludeAllFramesOption.IsChecked,			// useAllBurstFrames
						_exportWindow.ExportOriginalsOption.IsChecked,		    // exportAllBurstOriginals
						_exportWindow.ExportUltraWideOption.IsChecked,		    // exportAllBurstUltraWide
						_exportWindow.IncludeJPGFromRAWOption.IsChecked,        // exportJPGFromRAW
						!_exportWindow.RAWOption.IsChecked,                     // exportJPG
						_exportWindow.ConvertHEICtoJPGOption.IsChecked,	        // convertHEICtoJPG
						_exportWindow.ConvertHEVCtoMP4Option.IsChecked,         // convertHEVCtoMP4
						IsShowingBurstsSidebar,									// useBurstSelections
	    				_exportWindow.CreateFoldersForMomentsOption.IsChecked,	// createMomentsFolders
	    				_exportWindow.PhotosCreateFoldersForMomentsLocationDateButton.IsChecked ?? false, // creatDateLocationMomentsFolders
	    				_exportWindow.CreateFoldersForMediaTypesOption.IsChecked,// createMediaTypesFolders
	    				true,		                                            // verifySpaceAvailability
	    				_exportWindow.UseOriginalFilenameOption.IsChecked,	    // useOriginalFilename				
	    				(uint)_exportWindow.PhotoExportQualitySlider.Value,	// photoExportQuality
	    				(uint)_exportWindow.VideoExportQualitySlider.Value  // videoExportQuality	
	    			)?.runASync();
	    	    });
			}

		}

		protected void CopyToDevice(ExecutedRoutedEventArgs e)
		{
			var sidebarItem = _PhotoSidebar.SelectedItem as PhotoSidebarDisplayItem;
			if (sidebarItem == null) return;

			_CopyToDevice(sidebarItem);
		}

		/// <summary>
		/// Only camera-roll and synced-album entries allow deletion; any other type shows an info
		/// box and deletes nothing.
		/// </summary>
		protected void DeleteSelectedItems(ExecutedRoutedEventArgs e)
		{
			if (CurrentSidebarSelectionType != SidebarSelectionType.CameraRoll && CurrentSidebarSelectionType != SidebarSelectionType.SyncedAlbum)
			{
				DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("DeletePhotos_Title"), L10N.Localize("CanDeleteOnlyCameraAndSynced_Info"), "", null);
				return;
			}

			List<NewPhoto> selectedItems = _GetSelectedItems();

			if (CurrentSidebarSelectionType == SidebarSelectionType.CameraRoll)
			{
				// Items that cannot be deleted or are not camera-roll items are dropped without
				// notice; if none remain, neither a dialog nor an operation follows.
				List<NewPhoto> itemsToDelete = selectedItems.Where(item => item.CanBeDeleted && item.IsACamerarollItem).ToList();
				if (itemsToDelete.Count > 0)
				{
					_DeleteItemsFromCameraroll(itemsToDelete);
				}
			}
			else
			{
				// In a synced album only deletable items that are not camera-roll items are kept.
				List<NewPhoto> itemsToDelete = selectedItems.Where(item => item.CanBeDeleted && !item.IsACamerarollItem).ToList();
				if (itemsToDelete.Count > 0) _DeleteItemsFromSyncedAlbum(itemsToDelete);
			}
		}

		#region Sidebar context menu commands

		protected void SidebarContextMenuRename(ExecutedRoutedEventArgs e)
		{
			var treeViewItem = e.OriginalSource as TreeViewItem;
			if (treeViewItem == null) return;

			_EnterTreeViewTitleEditMode(treeViewItem);
		}

		/// <summary>
		/// Removes the selected albums after one confirmation that names the first album, or gives
		/// the count when there are several.
		/// </summary>
		protected void SidebarContextMenuDelete(ExecutedRoutedEventArgs e)
		{
			if (!_SelectedSidebarItemsMatchesCondition(sidebarItem => sidebarItem.CanBeDeleted, true))
			{
				return;
			}

			// Entries without a sidebar display item are dropped by CompactMap, so this list may
			// be shorter than the selection.
			List<PhotoSidebarItem> albumsToDelete = _PhotoSidebar.SelectedItems.CompactMap(o => (o.DataContext as PhotoSidebarDisplayItem)?.Item);
			if (albumsToDelete.Count <= 0)
			{
				return;
			}
			if (_ConfirmDeletion(true, albumsToDelete.Count, albumsToDelete.First().Title))
			{
				Operation operation = Manager?.OperationRemoveAlbumsFromDevice(albumsToDelete);
				if (operation != null)
				{
					var displayOperation = new DisplayOperation<PhotoViewController>(this, operation, true);
					displayOperation.RunASync();
				}
			}
		}

		/// <summary>
		/// Passes no album to the import, unlike the other import commands.
		/// </summary>
		protected void SidebarContextMenuNewAlbum(ExecutedRoutedEventArgs e)
		{
			_CopyToDevice(null);
		}

		protected void SidebarContextMenuCopyToDevice(ExecutedRoutedEventArgs e)
		{
			var treeViewItem = e.OriginalSource as TreeViewItem;
			if (treeViewItem == null) { return; }

			if (!(treeViewItem.DataContext is PhotoSidebarDisplayItem sidebarItem)) { return; }

			_CopyToDevice(sidebarItem);
		}

		/// <summary>
		/// The destination is chosen first; the export then walks every selected sidebar entry and
		/// its sub-entries.
		/// </summary>
		protected void SidebarContextMenuCopyToComputer(ExecutedRoutedEventArgs e)
		{
			ShowChooseDestinationPanel(destination => {
				_ExportSelectedSidebarItems(destination);
			});
		}

		#endregion

		// index < 0 if nothing selected
		int _GetFirstSelectedIndex()
		{
			// Detail view
			if (IsShowingDetailView) { return(-1); }

			// Outside the detail view the index comes from the active segment's list, with the
			// table list as the fallback.
			if (MomentsSegment.IsSelected)
			{
				return _PhotosMomentsListView.SelectedIndex;
			}
			if (IconSegment.IsSelected)
			{
				return _PhotosIconsListView.SelectedIndex;
			}

			return (_PhotosListView.SelectedIndex);
		}

		#endregion

		/// <summary>
		/// Checks that the property of every selected sidebar entry equals condition; entries
		/// without a display item are ignored, so an empty selection returns true. The bool
		/// condition is boxed and compared with Equals, so only a bool property value can match it.
		/// </summary>
		bool _SelectedSidebarItemsMatchesCondition(Func<PhotoSidebarDisplayItem, IComparable> property, bool condition)
		{
			foreach (TreeViewItem treeViewItem in _PhotoSidebar.SelectedItems)
			{
				PhotoSidebarDisplayItem sidebarItem = treeViewItem.DataContext as PhotoSidebarDisplayItem;
				if (sidebarItem != null && !property(sidebarItem).Equals(condition))
				{
					return(false);
				}
			}
			return(true);
		}

		/// <summary>
		/// Chooses album or photo wording, then a count message for several items or a message
		/// naming the single one, and returns the answer of a yes/no dialog. For a count of 3 the
		/// count message receives "3"; for a count of 1 it receives name.
		/// </summary>
		static bool _ConfirmDeletion(bool forAlbums, int count, string name)
		{
			string title;
			string info;

			if (forAlbums)
			{
				title = L10N.Localize("DeleteAlbum_Title");
				info = count > 1 ? L10N.Localize("ConfirmAlbumsCountDelete_Info", "count", count.ToString()) : L10N.Localize("ConfirmAlbumDelete_Info", "itemname", name);
			}
			else
			{
				title = L10N.Localize("DeletePhotos_Title");
				info = count > 1 ? L10N.Localize("ConfirmItemsCountDelete_Info", "count", count.ToString()) : L10N.Localize("ConfirmItemDelete_Info", "itemname", name);
			}

			return(DialogBoxWindow.ShowDialogBoxQuestionYesNo(title, info, "AlertCautionIcon", null));
		}

		/// <summary>
		/// Checks in order that the device's cloud photo library is off, that it is connected by
		/// USB, and that the user confirms; any failing check ends with no operation.
		/// </summary>
		void _DeleteItemsFromCameraroll(List<NewPhoto> itemsToDelete)
		{
			// Comparing with true treats a null device like a disabled library, leaving the USB
			// check below to stop it.
			if (iOSDevice?.iCloudPhotoLibraryEnabled() == true)
			{
				DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("iCloudPhotoLibrary_Label"), L10N.Localize("CannotDeleteICloudPhotoLibrary_Info"), "", null);
				return;
			}

			if (iOSDevice == null || iOSDevice.interfaceType() != Device.InterfaceType.USB)
			{
				DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("DeletePhotos_Title"), L10N.Localize("ConnectUSBToDeletePhotos_Info"), "", null);
				return;
			}
			if (!_ConfirmDeletion(false, itemsToDelete.Count, itemsToDelete.First().OriginalFilename))
			{
				return;
			}

			Operation operation = Manager?.OperationRemoveFromCameraroll(itemsToDelete);
			if (operation != null)
			{
				var displayOperation = new DisplayOperation<PhotoViewController>(this, operation, true);
				displayOperation.RunASync();
			}
		}

		/// <summary>
		/// Removes the items from the album selected in the sidebar; without a selected sidebar
		/// display item nothing happens.
		/// </summary>
		void _DeleteItemsFromSyncedAlbum(List<NewPhoto> itemsToDelete)
		{
			var photoSidebarDisplayItem = _PhotoSidebar.SelectedItem as PhotoSidebarDisplayItem;
			if (photoSidebarDisplayItem == null)
			{
				return;
			}

			if (!_ConfirmDeletion(false, itemsToDelete.Count, itemsToDelete.First().OriginalFilename))
			{
				return;
			}

			Operation operation = Manager?.OperationRemoveFromDevice(itemsToDelete, photoSidebarDisplayItem.Item);
			if (operation != null)
			{
				var displayOperation = new DisplayOperation<PhotoViewController>(this, operation, true);
				displayOperation.RunASync();
			}
		}

		#region Low-level Camera-roll Support

		/// <summary>
		/// Each handler runs on the UI thread through Dispatcher.Invoke, which holds the notifying
		/// thread until the handler returns. The three share _PortableDevice and the DCIM file
		/// list: Remove finds files only after Init has built the list, and End releases both.
		/// </summary>
		void _RegisterForCamerarollDeleteOperation()
		{
			UINotifications.Register("InitCamerarollDelete", this, null, (notification, deviceItem) => Dispatcher.Invoke(() => _InitCamerarollDelete(notification, deviceItem)));
			UINotifications.Register("RemoveCamerarollItem", this, null, (notification, deviceItem) => Dispatcher.Invoke(() => _RemoveCamerarollItem(notification, deviceItem)));
			UINotifications.Register("EndCamerarollDelete", this, null, (notification, deviceItem) => Dispatcher.Invoke(() => _EndCamerarollDelete(deviceItem)));
		}

		void _UnregisterCamerarollDeleteOperation()
		{
			UINotifications.Unregister("InitCamerarollDelete", this);
			UINotifications.Unregister("RemoveCamerarollItem", this);
			UINotifications.Unregister("EndCamerarollDelete", this);
		}

		/// <summary>
		/// Appends the files directly inside rootFolder to the DCIM file list, or does nothing when
		/// no delete is in progress.
		/// </summary>
		void AddFilesInAllSubfolders(PortableDeviceFolder rootFolder)
		{
			if (_AppleDCIMFiles == null) return;

			foreach (PortableDeviceObject file in rootFolder.Files)
			{
				if (file is PortableDeviceFile portableDeviceFile)
				{
					_AppleDCIMFiles.Add(portableDeviceFile);
				}
			}
		}

		/// <summary>
		/// Connects to the device as a portable device and lists its files for the Remove calls
		/// that follow. The reply is an empty string on success and error text otherwise, including
		/// the message and stack of any exception.
		/// </summary>
		void _InitCamerarollDelete(UINotification notification, DeviceItem device)
		{
			try
			{
				// A notification for another device is ignored without a reply.
				if (!_DeviceUidMatches(device))
				{
					return;
				}

				if (Device.interfaceType() != Device.InterfaceType.USB)
				{
					DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("DeletePhotos_Title"), L10N.Localize("ConnectUSBToDeletePhotos_Info"), "", null);
					notification.reply(new InfoValue("USB disconnected."));
					return;
				}

				if (Device != null)
				{
					// The portable device is looked up by the device's serial number.
					_PortableDevice = ProtableDeviceUtils.FindPortableDevice(Device.serialNumber());
				}
				if (_PortableDevice == null)
				{
					notification.reply(new InfoValue("USB device not found."));
					return;
				}

				_PortableDevice.Connect();
				PortableDeviceFolder contents = _PortableDevice.GetContents();
				if (contents == null)
				{
					notification.reply(new InfoValue("Root is not a folder"));
					return;
				}

				// Walks the root, each storage folder in it, then each folder in that. Inside DCIM
				// the files of each subfolder are collected, while any other folder gives its own
				// files; files lying directly in a storage folder or directly in DCIM are not
				// collected.
				_AppleDCIMFiles = new List<PortableDeviceFile>();
				foreach (PortableDeviceObject rootEntry in contents.Files)
				{
					if (rootEntry is PortableDeviceFolder storageFolder)
					{
						foreach (PortableDeviceObject storageEntry in storageFolder.Files)
						{
							if (storageEntry is PortableDeviceFolder folder)
							{
								if (folder.Name == "DCIM")
								{
									foreach (PortableDeviceObject portableDeviceObject in folder.Files)
									{
										if (portableDeviceObject is PortableDeviceFolder dcimSubfolder)
										{
											AddFilesInAllSubfolders(dcimSubfolder);
										}
									}
								}
								else
								{
									AddFilesInAllSubfolders(folder);
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				notification.reply(new InfoValue($"Exception in _InitCamerarollDelete: {e.Message}\n\n{e.StackTrace}."));
				return;
			}

			notification.reply(new InfoValue(""));
		}

		/// <summary>
		/// Deletes the photo given as the notification's Item value and, when that photo is the
		/// main frame of a burst, the other frames of the burst. Replies with an empty string on
		/// success or with the first error text.
		/// </summary>
		void _RemoveCamerarollItem(UINotification notification, DeviceItem device)
		{
			if (!_DeviceUidMatches(device))
			{
				return;
			}

			InfoValue item;
			if (!notification.UIInfo.TryGetValue("Item", out item) || item.ObjectValue == null)
			{
				notification.reply(new InfoValue("Missing item."));
				return;
			}

			var itemToDelete = item.ObjectValue.ConvertToType<NewPhoto>();
			if (itemToDelete == null)
			{
				notification.reply(new InfoValue("Object is not a photo item."));
				return;
			}

			string errorDetail;

			if (!_DeleteCamerarollItem(itemToDelete, out errorDetail))
			{
				notification.reply(new InfoValue(errorDetail));
				return;
			}

			// Other frames are the display items that share the BurstUid and are not
			// burst-selected; the first failure ends the loop with the earlier frames already
			// deleted.
			if (itemToDelete.IsMainBurst)
			{
				var otherBurstItems = new List<PhotoDisplayItem>();
				otherBurstItems.AddRange(PhotoDisplayItems.Where(displayItem => displayItem.BurstUid == itemToDelete.BurstUid && !displayItem.IsBurstSelected).ToList());

				foreach (PhotoDisplayItem otherBurstItem in otherBurstItems)
				{
					if (!_DeleteCamerarollItem(otherBurstItem.Item, out errorDetail))
					{
						notification.reply(new InfoValue(errorDetail));
						return;
					}
				}
			}

			notification.reply(new InfoValue(""));
		}

		/// <summary>
		/// Releases the connection and the file list; no reply is sent, and any exception here is
		/// swallowed.
		/// </summary>
		void _EndCamerarollDelete(DeviceItem device)
		{
			if (!_DeviceUidMatches(device))
			{
				return;
			}

			try {
				_PortableDevice?.Disconnect();
		        _AppleDCIMFiles = null;
				_PortableDevice = null;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Finds the DCIM files for a photo by trying rules from strict to loose and returning the
		/// first that yields a result: name, size and timestamp; the same with a .JPG name for a
		/// .HEIC photo; name alone, only when it yields exactly one file; the .JPG name alone,
		/// likewise; size and timestamp; size with timestamps less than 2 seconds apart. A photo
		/// named A.HEIC stored as A.JPG with the same size and time is found by the second rule.
		/// </summary>
		List<PortableDeviceFile> _MatchingPortableDeviceFile(NewPhoto itemToDelete)
		{
			List<PortableDeviceFile> appleDCIMFiles = _AppleDCIMFiles;
			if (appleDCIMFiles == null) return(new List<PortableDeviceFile>());

			string filename = itemToDelete.OriginalFilename;

			// Exact match (name, size, and timestamp)
			List<PortableDeviceFile> files = appleDCIMFiles.Where(child => child.Name == filename && child.Size == itemToDelete.FileSize && child.Date.ToUnixTimestamp() == itemToDelete.CreatedDate).ToList();

			if (files.Count >= 1)
			{
				// Found one or more exact matches
				return(files);
			}

			// Look for exact match with JPG alternative for HEIC
			bool isHEIC = Path.GetExtension(filename).ToUpper() == ".HEIC";
			// The extension test is case-insensitive, so .heic and .HEIC both count.
			if (isHEIC)
			{
				var alternativeFileName = Path.GetFileNameWithoutExtension(filename);
				alternativeFileName += ".JPG";
				files = appleDCIMFiles.Where(child => child.Name == alternativeFileName && child.Size == itemToDelete.FileSize && child.Date.ToUnixTimestamp() == itemToDelete.CreatedDate).ToList();
				if (files.Count >= 1)
				{
					// Found one or more exact matches
					return(files);
				}
			}

			// Look for name match, ignoring size and timestamp
			files = appleDCIMFiles.Where(child => child.Name == filename).ToList();
			if (files.Count == 1)
			{
				return(files);
			}

			// Look for name match, ignoring size and timestamp for JPG alternative of HEIC
			if (isHEIC)
			{
				var alternativeFileName = Path.GetFileNameWithoutExtension(filename);
				alternativeFileName += ".JPG";
				files = appleDCIMFiles.Where(child => child.Name == alternativeFileName).ToList();
				if (files.Count == 1)
				{
					return(files);
				}
			}

			// Look for size match with timestamp
			files = appleDCIMFiles.Where(child => child.Size == itemToDelete.FileSize && child.Date.ToUnixTimestamp() == itemToDelete.CreatedDate).ToList();
			if (files.Count >= 1)
			{
				return(files);
			}

			// Look for size match with timestamp within 1 second tolerance
			files = appleDCIMFiles.Where(child => child.Size == itemToDelete.FileSize && Math.Abs(child.Date.ToUnixTimestamp() - itemToDelete.CreatedDate) < 2).ToList();

			// The last rule accepts a difference of 0 or 1 second, and its list is returned even
			// when empty or holding several files, which the caller turns into an error.
			return(files);
		}

		/// <summary>
		/// Gathers every file belonging to one photo and deletes them: the matched file, its .AAE
		/// edit file and the edited copy when an .AAE exists, and its .MOV for a live photo.
		/// Returns false with errorDetail set when the match is ambiguous, nothing matches, the USB
		/// connection is gone or a delete throws.
		/// </summary>
		bool _DeleteCamerarollItem(NewPhoto itemToDelete, out string errorDetail)
		{
			string filename = itemToDelete.OriginalFilename;

			List<PortableDeviceFile> matchingFiles = _MatchingPortableDeviceFile(itemToDelete);
			// Ambiguity is tested before any extra files are added, so the .AAE, edited and .MOV
			// files never count toward it.
			if (matchingFiles.Count() > 1)
			{
				errorDetail = $"Multiple files match; aborting: '{filename}'.";
				return(false);
			}

			List<PortableDeviceFile> appleDCIMFiles = _AppleDCIMFiles;
			if (appleDCIMFiles == null)
			{
				errorDetail = $"AppleDCIMFile is null; aborting: '{filename}'.";
				return(false);
			}

			// Look for matching user edit instructions
			string baseFileName = Path.GetFileNameWithoutExtension(filename);
			var editInstructionsFilename = baseFileName + ".AAE";
			List<PortableDeviceFile> editInstructionsFiles = appleDCIMFiles.Where(child => child.Name == editInstructionsFilename).ToList();
			if (editInstructionsFiles.Count > 0)
			{
				// Add edit instructions
				matchingFiles.AddRange(editInstructionsFiles);

				// Also look for edited photo
				var editedFilename = new string(baseFileName.TakeWhile(c => !char.IsDigit(c)).ToArray());
				// The edited name keeps the leading non-digit part, adds E, then the rest of the
				// name and a dot, used as a prefix: IMG_1234 gives IMG_E1234. and so matches
				// IMG_E1234.JPG.
				var suffix = baseFileName.Substring(editedFilename.Length, baseFileName.Length - editedFilename.Length);
				editedFilename = editedFilename + "E"+suffix+".";
				editInstructionsFiles = appleDCIMFiles.Where(child => child.Name.StartsWith(editedFilename)).ToList();
				if (editInstructionsFiles.Count() > 1)
				{
					errorDetail = $"Multiple edited files found: '{editedFilename}'.";
					return(false);
				}
				if (editInstructionsFiles.Count() == 1)
				{
					// Add edited file
					matchingFiles.Add(editInstructionsFiles.First());
				}
			}

			// Did we get anything?
			if (matchingFiles.Count() < 1)
			{
				errorDetail = $"No matching file to remove found: '{itemToDelete.OriginalFilename}'.";
				return(false);
			}

			// Add Live Photo video
			if (itemToDelete.IsLivePhoto)
			{
				// The .MOV is added after the emptiness check, so a live photo video alone never
				// counts as a match.
				filename = baseFileName + ".MOV";
				matchingFiles.AddRange(appleDCIMFiles.Where(child => child.Name == filename));
			}

			// Delete the item(s)
			if (Device.interfaceType() != Device.InterfaceType.USB)
			{
				// USB is tested again right before deleting, since Init ran earlier.
				DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("DeletePhotos_Title"), L10N.Localize("ConnectUSBToDeletePhotos_Info"), "", null);
				errorDetail = "USB disconnected.";
				return(false);
			}

			try
			{
				// Files are deleted one at a time; an exception ends the loop and leaves the
				// earlier files deleted.
				foreach (PortableDeviceFile matchingFile in matchingFiles)
				{
					_PortableDevice?.DeleteFile(matchingFile);
				}
			}
			catch (Exception e)
			{
				errorDetail = $"PortableDevice delete failed: {e.Message}\n\n{e.StackTrace}.";
				return(false);
			}

			errorDetail = "";
			return(true);
		}

		static PortableDeviceFolder _GetChildNamed(PortableDeviceFolder folder, string childFolderName)
		{
			if (folder == null) return(null);

			foreach (PortableDeviceObject folderChild in folder.Files)
			{
				if (folderChild is PortableDeviceFolder folderChildAsFolder)
				{
					if (folderChild.Name == childFolderName)
					{
						return(folderChildAsFolder);
					}

					return(_GetChildNamed(folderChildAsFolder, childFolderName));
				}
			}

			return(null);
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Without a photo manager, whether the device is not an iOSDevice or returns none, the
		/// media handler, detail view and notification handlers are not set up.
		/// </summary>
		public PhotoViewController(Device device)
			: base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Photos), device)
		{
			this.InitializeProperties();
			InitializeComponent();

			HasSearchFeature = true;
			HasRefreshFeature = true;
			ShowEmptyScreen = false;
			_InitialLoadDone = false;
			Title = L10N.Localize("Photos(App)_Label");
			// The loading screen shows the same title as the page.
			LoadViewController.Title = Title;
			LoadViewController.Icon = Image.ImageNamed("DatasetPhotos");

			AllowedExtensions = new[] { ".jpg", ".png", ".heic" };
			SearchPlaceholder = L10N.Localize("SearchPlaceholderPhotos_Label");

			Manager = (device as iOSDevice)?.newPhotoManager();
			_PendingIconViewVisibleItemsUpdate = false;

			// Init Detail View
			var manager = Manager;
			if (manager != null)
			{
				MediaHandler = new PhotoMediaHandler(manager);
				_DetailView = new PhotoDetailView(this);

				_RegisterForCamerarollDeleteOperation();
				if (manager.HasThumbnails)
				{
					// Thumbnail notifications are listened for only when the manager has
					// thumbnails.
					UINotifications.Register("PhotoUpdateThumbnail", this, null, (notification, deviceItem) => _UpdateThumbnail(notification, deviceItem));
				}
			}

			// Scroll viewers, list handlers and the status timer need the visual tree, so their
			// setup waits for Loaded.
			Loaded += _PhotoViewController_Loaded;

			_PhotosMomentsListView.ItemTemplateSelector = new IconListViewTemplateSelector();
			_PhotosIconsListView.ItemTemplateSelector = new IconListViewTemplateSelector();

			// Init here so we can mutate them
			PhotoDisplayItems = new ObservableCollection<PhotoDisplayItem>();
			SidebarItems = new ObservableCollection<PhotoSidebarRootItem>();
			_DisplayItemsByIDs = new Dictionary<long, PhotoDisplayItem>();
		}

		#endregion

		#region Toolbar Handling

		/// <summary>
		/// Export is always offered; import and delete are added only for device kinds other than
		/// app sandbox and file backup.
		/// </summary>
		public override List<DatasetToolbarButton> ToolbarButtons()
		{
			var buttons = new List<DatasetToolbarButton>
			{
				new DatasetToolbarButton(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.CopyToComputer),
			};

			if (Device.kind() == Device.Kind.AppSandbox || Device.kind() == Device.Kind.FileBackup)
			{
				return (buttons);
			}

			buttons.Add(new DatasetToolbarButton(L10N.Localize("Import_UserAction"), UISymbols.Import_Stroke_Template, ApplicationCommands.Shared.CopyToDevice));
			buttons.Add(new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems));

			return (buttons);
		}

		#endregion

		#region IDisposable support

		bool Disposed;

		/// <summary>
		/// A guard flag turns repeated calls into no-ops. The media handler, notification handlers
		/// and timers are released only when disposing; the finalizer path goes straight to the
		/// base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (Disposed) { return; }
			Disposed = true;

			if (disposing)
			{
				MediaHandler?.Dispose();
				_UnregisterCamerarollDeleteOperation();

				UINotifications.Unregister("PhotoUpdateThumbnail", this);
				_UpdateStatusTextTimer?.Stop();
				_UpdateItemsSizeTimer?.Stop();
			}

			base.Dispose(disposing);
		}

		~PhotoViewController()
		{
			Dispose(false);
		}

		#endregion

		#region UINotification Handling

		/// <summary>
		/// Reads both UIDs through the application dispatcher and matches only when the device's
		/// UID is non-empty and equal to this controller's. A null device, a null iOSDevice or no
		/// running application leaves both empty and gives false.
		/// </summary>
		bool _DeviceUidMatches(DeviceItem device)
		{
			var firstUid = "";
			var secondUid = "";

			Application.Current?.Dispatcher.Invoke(() =>
				{
					if (device == null || iOSDevice == null)
					{
						return;
					}

					firstUid = device.Device.uid();
					secondUid = iOSDevice.uid();
				});

			return(firstUid.Length > 0 && firstUid == secondUid);
		}

		/// <summary>
		/// Refreshes the thumbnail of the one display item whose photo ID the notification carries;
		/// unknown IDs and other devices are ignored. The 64-bit value is cast to uint and then
		/// widened to the long key.
		/// </summary>
		void _UpdateThumbnail(UINotification notification, DeviceItem device)
		{
			if (device == null || !_DeviceUidMatches(device))
			{
				return;
			}

			InfoValue item;
			if (!notification.UIInfo.TryGetValue("Item", out item))
			{
				return;
			}

			PhotoDisplayItem displayItem = _DisplayItemsByIDs.ValueOrNull((uint) item.UInt64Value);
			if (displayItem != null)
			{
				displayItem.UpdateThumbnail();
			}
		}

		#endregion

		#region Load Data

		/// <summary>
		/// Runs when the manager finishes loading: copies items and sidebar entries, resets the
		/// page, then on a background task wraps and initializes each photo. Only when that
		/// completes and the load was not cancelled does _InitialLoadDone become true and the first
		/// search fill the lists.
		/// </summary>
		public override ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback()
		{
			return new ModernDatasetManager.LoadCallback.CSCallback(() =>
			{
				// A manager without a native handle has nothing to read.
				if (Manager == null || !Manager.HasSwigHandle()) { return; }

				// Items
				Items.Clear();
				Items.AddRange(Manager.items<NewPhoto>());

				SidebarItems.Clear();
				foreach (PhotoSidebarItem item in Manager.sidebarItems())
				{
					var sidebarItem = item.ConvertToType<PhotoSidebarItem>();
					if (sidebarItem != null)
					{
						// Each top-level sidebar item becomes a root wrapping a display item.
						SidebarItems.Add(new PhotoSidebarRootItem(new PhotoSidebarDisplayItem(sidebarItem, false)));
					}
				}

				PhotoDisplayItems.Clear();
				_DisplayItemsByIDs.Clear();

				Loading = false;
				ToolbarHidden = false;
				IsShowingDetailView = false;
				ShowCollectionViews = false;
				// Lists stay hidden until the first search shows them.
				CollectionViewsOpacity = 0;

				_CurrentItemsCount = -1;
				_CurrentSelectedItemsCount = -1;
				StatusText = "";

				AlbumButtonsVisibility = (Manager.loadType() == ModernDatasetManager.LoadType.Device) ? Visibility.Visible : Visibility.Collapsed;

				// Views
				SidebarItemsView = CollectionViewSource.GetDefaultView(SidebarItems);
				// These views start on the cleared collection and are replaced by the first
				// search.
				CollectionView = new ListCollectionView(PhotoDisplayItems);
				MomentsCollectionView = new ListCollectionView(PhotoDisplayItems);
				IconsCollectionView = new ListCollectionView(PhotoDisplayItems);
				if (_DetailView != null)
				{
					_DetailView.CollectionView = new ListCollectionView(PhotoDisplayItems);
				}

				// Restores the remembered sidebar entry, falling back to the all-photos entry.
				_SelectSidebarItem();
				_InitializeDateRangePicker();

				CommandManager.InvalidateRequerySuggested();

				// The column debounce timer is created per load; before the first load the slider
				// handlers find it null and do nothing.
				_UpdateItemsSizeTimer = new DispatcherTimer(DispatcherPriority.Normal)
				{
					Interval = TimeSpan.FromMilliseconds(800)
				};
				_UpdateItemsSizeTimer.Tick += _OnUpdateItemsSizeTimer;

				// Init PhotosDisplayItems
				Task.Factory.StartNew(() =>
				{
					Dispatcher.Invoke(() =>
					{
						// A new collection replaces the one the views above were built on; it is
						// filled on the UI thread, which also writes the ID map.
						PhotoDisplayItems = new ObservableCollection<PhotoDisplayItem>();
						foreach (NewPhoto item in Items)
						{
							var displayItem = new PhotoDisplayItem(item);
							PhotoDisplayItems.Add(displayItem);
							_DisplayItemsByIDs[item.CydaTraUID] = displayItem;
						}
					});

					// Each item is initialized in its own Invoke, so other UI work can run between
					// items instead of waiting for the whole set.
					foreach (PhotoDisplayItem displayItem in PhotoDisplayItems)
					{
						Dispatcher.Invoke(() =>
						{
							displayItem.Init();
						});
					}

					Dispatcher.Invoke(() =>
					{
						// A cancelled load leaves _InitialLoadDone false, so searches stay
						// disabled until another load.
						if (Manager.loadState() == ModernDatasetManager.LoadState.LoadCancelled) { return; }

						_InitialLoadDone = true;
						SearchTextDidChange();
					});
				});
			});
		}

		/// <summary>
		/// Clears the status and disables searching before the base reload, so nothing filters the
		/// old items while new ones load.
		/// </summary>
		public override void RefreshContentData(ExecutedRoutedEventArgs e)
		{
			StopAndClearStatusText();
			_InitialLoadDone = false;
			base.RefreshContentData(e);
		}

		#endregion

		#region Status Management

		public void StopAndClearStatusText()
		{
			_UpdateStatusTextTimer?.Stop();
			StatusText = "";
			_CurrentItemsCount = -1;
		}

		/// <summary>
		/// Reads counts from the active list and rewrites the localized status only when the
		/// selected or displayed count has changed, so timer ticks without change do no work.
		/// </summary>
		protected override void UpdateStatusText()
		{
			ListView listView;
			if (MomentsSegment.IsSelected)
			{
				listView = _PhotosMomentsListView;
			}
			else if (IconSegment.IsSelected)
			{
				listView = _PhotosIconsListView;
			}
			else
			{
				listView = _PhotosListView;
			}

			if (listView == null) { return; }

			if (listView.SelectedItems.Count == _CurrentSelectedItemsCount && listView.Items.Count == _CurrentItemsCount) return; // no change

			_CurrentSelectedItemsCount = listView.SelectedItems.Count;
			_CurrentItemsCount = listView.Items.Count;

			var variables = new Dictionary<string, string>
			{
				{ "nbSelectedItems", listView.SelectedItems.Count.ToString() },
				{ "nbDisplayedItems", listView.Items.Count.ToString() }
			};
			StatusText = L10N.Localize("SelectedItemsCount_Info", variables);
		}

		#endregion

		public override string HelpURL() => "https://help.example/guides/how-to-manage-and-transfer-photos-between-iphone-ipad-and-computer";

		#region Sorting

		/// <summary>
		/// Replaces any earlier sort on the list view and keeps this one for the views later
		/// searches build; a null property is ignored.
		/// </summary>
		public override void SortBy(string property, ListSortDirection direction)
		{
			if (property == null)
			{
				return;
			}

			_PhotosListViewSortDescription = new SortDescription(property, direction);
			CollectionView.SortDescriptions.Clear();
			CollectionView.SortDescriptions.Add(_PhotosListViewSortDescription);
			CollectionView.Refresh();
		}

		#endregion

		#region Manual Search

		/// <summary>
		/// A photo is found by its file name; the search itself goes through the display items.
		/// </summary>
		public override string[] SearchableValuesForItem(NewPhoto o)
		{
			return new[] { o.OriginalFilename };
		}

		/// <summary>
		/// Rebuilds the three list views from PhotoDisplayItems filtered by the selected sidebar
		/// entry, the trimmed lowercase search text and the date range. Filtering runs on a
		/// background task; the new views are swapped in on the UI thread, then the lists scroll to
		/// the end, the status timer restarts and the views fade back in.
		/// </summary>
		public override void SearchTextDidChange()
		{
			if (!_InitialLoadDone) return;
			PhotoSidebarDisplayItem sidebarItem = _PhotoSidebar.SelectedItem as PhotoSidebarDisplayItem;
			// Without a selected sidebar display item there is no predicate to filter by.
			if (sidebarItem == null) return;

			string searchString = SearchString?.Trim().ToLower() ?? "";

			ShowCollectionViews = false;
			// Dims visible lists to 0.4 during the rebuild; hidden lists stay at 0.
			CollectionViewsOpacity = CollectionViewsOpacity > 0 ? 0.4 : 0;

			StopAndClearStatusText();

			Task.Factory.StartNew(() =>
			{
				// All three views share this one filtered collection.
				var newCollection = new ObservableCollection<PhotoDisplayItem>();
				foreach (PhotoDisplayItem displayItem in PhotoDisplayItems)
				{
					if (_MatchFilterForSidebar(displayItem, searchString, _DateFilterFrom, _DateFilterTo, sidebarItem))
					{
						newCollection.Add(displayItem);
					}
				}

				// moments
				var newMomentCollectionView = new ListCollectionView(newCollection);
				// Groups the moments view by each item's MomentItem.
				newMomentCollectionView.GroupDescriptions.Add(new PropertyGroupDescription("MomentItem"));

				// icons
				var newIconCollectionView = new ListCollectionView(newCollection);

				// sorting
				var newListCollectionView = new ListCollectionView(newCollection);
				newListCollectionView.SortDescriptions.Add(_PhotosListViewSortDescription);
				Dispatcher.Invoke(() =>
				{
					MomentsCollectionView = newMomentCollectionView;
					IconsCollectionView =  newIconCollectionView;
					CollectionView = newListCollectionView;
				});

				// Queued after the assignment above, so scrolling and the status count apply to
				// the new content.
				Dispatcher.Invoke(() =>
				{
					_MomentsScrollViewer?.ScrollToEnd();
					_IconsScrollViewer?.ScrollToEnd();
					_TableScrollViewer?.ScrollToEnd();

					_UpdateStatusTextTimer?.Start();

					ShowCollectionViews = true;
					CollectionViewsOpacity = 1;
				});
			});
		}

		void _OnUpdateStatusTextTimer(object sender, EventArgs e)
		{
			UpdateStatusText();
		}

		#endregion

		#region Event Handling

        /// <summary>
        /// Any change to a list's items queues a thumbnail update for rows in view.
        /// </summary>
        void _PhotosMomentsListView_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
	        
			_AsyncUpdateIconViewVisibleItems(_PhotosMomentsListView, _MomentsScrollViewer);
        }

		void _PhotosIconsListView_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			_AsyncUpdateIconViewVisibleItems(_PhotosIconsListView, _IconsScrollViewer);
		}
		
        void _PhotosListView_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
	        
			_AsyncUpdateListViewVisibleItems();
        }

        /// <summary>
        /// Badges depend on the moments list width; then the active grid, if any, requests
        /// thumbnails for its visible rows.
        /// </summary>
        void _PhotosMomentsListView_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			_UpdateBadgesVisibility();

			if (MomentsSegment.IsSelected)
			{
				_AsyncUpdateIconViewVisibleItems(_PhotosMomentsListView, _MomentsScrollViewer);
			}
			else if (IconSegment.IsSelected)
			{
				_AsyncUpdateIconViewVisibleItems(_PhotosIconsListView, _IconsScrollViewer);
			}
		}
		
		/// <summary>
		/// Badges show while each column is wider than 120: a 700-wide list with 5 columns gives
		/// 140 and shows them, with 9 columns about 78 hides them.
		/// </summary>
		void _UpdateBadgesVisibility()
		{
			ShowBadges = (_PhotosMomentsListView.ActualWidth / ColumnsNumber) > 120;
		}

		void _PhotoSidebar_EditStarted(object sender, RoutedEventArgs e)
		{
			var treeViewItem = e.OriginalSource as TreeViewItem;
			if (treeViewItem == null) { return; }

			_EnterTreeViewTitleEditMode(treeViewItem);
		}

		/// <summary>
		/// Any sidebar change clears the selection in all three lists and leaves the detail view.
		/// Several entries set the Multiple type and a count label and stop without searching; a
		/// single entry sets the type, filters the lists and is remembered for reselection.
		/// </summary>
		void _PhotoSidebar_SelectedItemsChanged(object sender, RoutedEventArgs e)
		{
			_PhotosMomentsListView.SelectedItems.Clear();
			_PhotosIconsListView.SelectedItems.Clear();
			_PhotosListView.SelectedItems.Clear();

			if (IsShowingDetailView)
			{
				LeaveDetailView();
			}

			if (_PhotoSidebar.SelectedItems.Count > 1)
			{
				MultipleSidebarSelectionLabel = L10N.Localize("MultipleItemsSelected_Label", "count", _PhotoSidebar.SelectedItems.Count.ToString());
				_sidebarTitleToSelect = "";
				CurrentSidebarSelectionType = SidebarSelectionType.Multiple;
				return;
			}
			else
			{
				MultipleSidebarSelectionLabel = "";
				var item = _PhotoSidebar.SelectedItem as PhotoSidebarDisplayItem;
				if (item == null) { return; }

				// Checked in priority order: bursts, camera roll, then an entry that accepts
				// imports and can be deleted counts as a synced album; anything else is Other.
				CurrentSidebarSelectionType = item.IsBurstSidebar ? SidebarSelectionType.BurstsOnly : (item.IsCamerarollSidebar ? SidebarSelectionType.CameraRoll : (item.AcceptImport && item.CanBeDeleted ? SidebarSelectionType.SyncedAlbum : SidebarSelectionType.Other));
				SearchTextDidChange();

				_sidebarTitleToSelect = item.Title;
			}

			_UpdateVisibleItems();
		}

		void _OnViewTypeSelectionChanged(Segment segment)
		{
			_UpdateVisibleItems();
		}

		void _UpdateVisibleItems()
		{
			if (MomentsSegment.IsSelected)
			{
				_AsyncUpdateIconViewVisibleItems(_PhotosMomentsListView, _MomentsScrollViewer);
			}
			else if (IconSegment.IsSelected)
			{
				_AsyncUpdateIconViewVisibleItems(_PhotosIconsListView, _IconsScrollViewer);
			}
			else
			{
				_AsyncUpdateListViewVisibleItems();
			}
		}

		/// <summary>
		/// The rename goes to the device as an operation; a missing new title or a source that is
		/// not a sidebar display item is ignored.
		/// </summary>
		void _EditableTreeViewControl_TitleChanged(object sender, RoutedEventArgs e)
		{
			if (!(e is SidebarEditableTreeViewTitleEventArgs eventArgs)) { return; }

			var sidebarItem = eventArgs.OriginalSource as PhotoSidebarDisplayItem;
			if (sidebarItem == null || eventArgs.NewTitle == null) { return; }

			Operation operation = Manager?.OperationRenameAlbumOnDevice(sidebarItem.Item, eventArgs.NewTitle);
			if (operation != null)
			{
				var displayOperation = new DisplayOperation<PhotoViewController>(this, operation, true);
				displayOperation.RunASync();
			}
		}

		/// <summary>
		/// F2 renames only when exactly one entry is selected.
		/// </summary>
		void _PhotoSidebar_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.F2 || _PhotoSidebar.SelectedItems.Count != 1)
			{
				return;
			}

			var treeViewItem = e.OriginalSource as TreeViewItem;
			if (treeViewItem == null) { return; }

			_EnterTreeViewTitleEditMode(treeViewItem);
		}

		void _PhotosListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (_PhotosListView.SelectedIndex < 0) return;
			EnterDetailView(_PhotosListView.SelectedIndex);
		}

		/// <summary>
		/// Space opens the selected photo in the detail view and is marked handled so the list does
		/// not act on it as well.
		/// </summary>
		void _PhotosMomentsListView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Space || _PhotosMomentsListView.SelectedIndex < 0) return;
			EnterDetailView(_PhotosMomentsListView.SelectedIndex);
			e.Handled = true;
		}

		void _PhotosIconsListView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Space || _PhotosIconsListView.SelectedIndex < 0) return;
			EnterDetailView(_PhotosIconsListView.SelectedIndex);
			e.Handled = true;
		}
		
		void _PhotosListView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Space || _PhotosListView.SelectedIndex < 0) return;
			EnterDetailView(_PhotosListView.SelectedIndex);
			e.Handled = true;
		}

		void _GoBackButton_Click(object sender, RoutedEventArgs e)
		{
			LeaveDetailView();
		}
		
		/// <summary>
		/// The buttons step the slider by one and stop at 3 and 9.
		/// </summary>
		void _OnSliderSmallButtonClicked(object sender, RoutedEventArgs e)
		{
			if (_NumberOfItemsSlider.Value > 3)
			{
				_NumberOfItemsSlider.Value -= 1;
			}
		}
		
		void _OnSliderBigButtonClicked(object sender, RoutedEventArgs e)
		{
			if (_NumberOfItemsSlider.Value < 9)
			{
				_NumberOfItemsSlider.Value += 1;
			}
		}
		
		/// <summary>
		/// Restarting the timer turns a slider drag into one column change, 800 ms after the last
		/// move.
		/// </summary>
		void _NumberOfItemsSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			_UpdateItemsSizeTimer?.Stop();
			_UpdateItemsSizeTimer?.Start();
		}

		/// <summary>
		/// Columns are 12 minus the slider value, so slider 7 gives 5 columns. An unchanged count
		/// does nothing; otherwise badges are recomputed and only the visible grid's view is
		/// refreshed, queued on the dispatcher.
		/// </summary>
		void _OnUpdateItemsSizeTimer(object sender, EventArgs e)
		{
			_UpdateItemsSizeTimer?.Stop();

			var newValue = 12 - _NumberOfItemsSlider.Value;
			if (newValue == ColumnsNumber) return;

			ColumnsNumber = newValue;
			_UpdateBadgesVisibility();

			if (MomentsSegment.IsSelected)
			{
                (Application.Current)?.Dispatcher.BeginInvoke(new Action(() =>
                {
	                MomentsCollectionView?.Refresh();
                }));
			}
			else if (IconSegment.IsSelected)
			{
                (Application.Current)?.Dispatcher.BeginInvoke(new Action(() =>
                {
	                IconsCollectionView?.Refresh();
                }));
			}
		}

		void _EnterFullScreenButton_Click(object sender, RoutedEventArgs e)
		{
			_DetailView?.EnterFullScreen();
		}

		/// <summary>
		/// Queues one update at ContextIdle priority, below layout, render and input, so item
		/// containers exist when visible rows are measured. Events arriving before it runs are
		/// merged into it through the pending flag; a null scroll viewer, as before Loaded, skips
		/// the update.
		/// </summary>
		void _AsyncUpdateIconViewVisibleItems(ListView listView, ScrollViewer scrollViewer)
		{
			if (_PendingIconViewVisibleItemsUpdate)
			{
				return; // We've already scheduled an update
			}

			if (scrollViewer == null) { return; }

			_PendingIconViewVisibleItemsUpdate = true;
            (Application.Current)?.Dispatcher.BeginInvoke(new Action(() =>
            {
				_UpdateIconViewVisibleItems(listView, scrollViewer);
				_PendingIconViewVisibleItemsUpdate = false;
			}), DispatcherPriority.ContextIdle);
		}

		/// <summary>
		/// Schedules an update only when there is no manager or the manager is still processing
		/// thumbnails, and returns at once otherwise. There is no pending flag here, so each event
		/// queues its own update.
		/// </summary>
		void _AsyncUpdateListViewVisibleItems()
		{
			if (Manager != null && !Manager.IsProcessingThumbnails)
			{
				return;
			}

			(Application.Current)?.Dispatcher.BeginInvoke(new Action(() =>
			{
				_UpdateListViewVisibleItems();
			}), DispatcherPriority.ContextIdle);
			return;
		}

		/// <summary>
		/// Hands the photos behind these display items to the manager's high-priority thumbnail
		/// request.
		/// </summary>
		public void UpdateHighPriorityThumbnails(List<PhotoDisplayItem> displayItems)
		{
			Manager?.UpdateHighPriorityThumbnails(displayItems.Select(o => o.Item).ToList());
		}

		public void UpdateBurstsAssetsThumbnails(List<PhotoDisplayItem> displayItems)
		{
			Manager?.UpdateBurstsAssetsThumbnails(displayItems.Select(o => o.Item).ToList());
		}

		/// <summary>
		/// Maps each output folder path to the photos it receives, walking every selected sidebar
		/// entry and its sub-entries under the current search and date filters, then starts one
		/// copy operation for the whole map.
		/// </summary>
		void _ExportSelectedSidebarItems(string destination)
		{
			var uniquePaths = new Dictionary<string, int>();
			var itemsWithPaths = new Dictionary<string, List<NewPhoto>>();

			string searchString = SearchString?.Trim().ToLower() ?? "";

			foreach (TreeViewItem item in _PhotoSidebar.SelectedItems)
			{
				var sidebar = item.DataContext as PhotoSidebarDisplayItem;

				if (sidebar != null)
				{
					_GetRecursiveItems(sidebar, searchString, destination, itemsWithPaths, uniquePaths);
				}
			}

			Manager?.OperationCopySidebarItemsToComputer(itemsWithPaths)?.runASync();
		}

		/// <summary>
		/// Only files with an allowed extension are taken. The target album is passed only when it
		/// accepts imports and can be deleted; otherwise the copy is given no album.
		/// </summary>
		void _CopyDroppedFilesToDevice(DragEventArgs e, PhotoSidebarDisplayItem sidebarItem)
		{
			var paths = DropHelper.FilesFromDragEventArgs(e, AllowedExtensions);
			if (paths.Count <= 0) { return; }

			Operation operation = null;
			if (sidebarItem != null && sidebarItem.AcceptImport && sidebarItem.CanBeDeleted)
			{
				operation = Manager?.OperationCopyToDevice(paths, sidebarItem.Item);
			}
			else
			{
				operation = Manager?.OperationCopyToDevice(paths, (PhotoSidebarItem)null);
			}
			if (operation != null)
			{
				var displayOperation = new DisplayOperation<PhotoViewController>(this, operation, true);
				displayOperation.RunASync();
			}
		}

		/// <summary>
		/// The open panel is limited to the allowed extensions; a null sidebar item imports without
		/// an album.
		/// </summary>
		void _CopyToDevice(PhotoSidebarDisplayItem optionalSidebarItem)
		{
			ShowOpenPanel(paths => {
				if (paths.Count <= 0) { return; }

				Operation operation = Manager?.OperationCopyToDevice(paths, optionalSidebarItem?.Item);
				if (operation != null)
				{
					var displayOperation = new DisplayOperation<PhotoViewController>(this, operation, true);
					displayOperation.RunASync();
				}
			}, AllowedExtensions);
		}

		/// <summary>
		/// Returns the photos behind the current selection: the one shown item in the detail view,
		/// or the selected rows of the active segment's list, skipping entries that are not display
		/// items.
		/// </summary>
		List<NewPhoto> _GetSelectedItems()
		{
			var items = new List<NewPhoto>();

			if (IsShowingDetailView)
			{
				if (_DetailView?.DetailViewListview.SelectedItem is PhotoDisplayItem displayItem)
				{
					items.Add(displayItem.Item);
				}
			}
			else if (MomentsSegment.IsSelected)
			{
				foreach (PhotoDisplayItem displayItem in _PhotosMomentsListView.SelectedItems.CompactMap<PhotoDisplayItem>())
				{
					items.Add(displayItem.Item);
				}
			}
			else if (IconSegment.IsSelected)
			{
				foreach (PhotoDisplayItem displayItem in _PhotosIconsListView.SelectedItems.CompactMap<PhotoDisplayItem>())
				{
					items.Add(displayItem.Item);
				}
			}
			else
			{
				foreach (PhotoDisplayItem displayItem in _PhotosListView.SelectedItems.CompactMap<PhotoDisplayItem>())
				{
					items.Add(displayItem.Item);
				}
			}

			return (items);
		}

		/// <summary>
		/// All items listed in the active segment's view, that is, after the current filters.
		/// </summary>
		List<NewPhoto> _GetCurrentTotalItems()
		{
			List<PhotoDisplayItem> photoItemList;
			if (MomentsSegment.IsSelected)
			{
				photoItemList = _PhotosMomentsListView.Items.OfType<PhotoDisplayItem>().ToList();
			}
			else if (IconSegment.IsSelected)
			{
				photoItemList = _PhotosIconsListView.Items.OfType<PhotoDisplayItem>().ToList();
			}
			else
			{
				photoItemList = _PhotosListView.Items.OfType<PhotoDisplayItem>().ToList();
			}

			if(photoItemList == null) return new List<NewPhoto>();

			return photoItemList.Select(item => item.Item).ToList();
		}

		int _GetCurrentTotalItemsCount()
		{
			if (MomentsSegment.IsSelected)
			{
				return _PhotosMomentsListView.Items.Count;
			}
			else if (IconSegment.IsSelected)
			{
				return _PhotosIconsListView.Items.Count;
			}

			return _PhotosListView.Items.Count;
		}

		/// <summary>
		/// An item passes when the sidebar entry's predicate accepts it and the item's own date and
		/// text filter does too; a null item or a null entry fails.
		/// </summary>
		static bool _MatchFilterForSidebar(PhotoDisplayItem displayItem, string searchString, DateTime DateFilterFrom, DateTime DateFilterTo, PhotoSidebarDisplayItem sidebarDisplayItem)
		{
			if (displayItem == null) return false;

            if (sidebarDisplayItem == null || !sidebarDisplayItem.MatchPredicate(displayItem)) { return (false); }

			return displayItem.MatchFilter(DateFilterFrom, DateFilterTo, searchString);
		}

		/// <summary>
		/// Starts the filter at the manager's full date range and lets the picker narrow it; each
		/// picker change stores the dates and runs a new search.
		/// </summary>
		void _InitializeDateRangePicker()
		{
            NewPhotoManager manager = Manager;
            if (manager == null) return;

            _DateFilterFrom = manager.FirstAvailableDate;
            _DateFilterTo = manager.LastAvailableDate;
            _PhotosDateRangePicker.SetValues(manager.FirstAvailableDate, manager.LastAvailableDate);
            _PhotosDateRangePicker.SetMax(manager.LastAvailableDate);
            _PhotosDateRangePicker.SetOnDateChangedCallback((from, to) => {
                _DateFilterFrom = from;
                _DateFilterTo = to;
                SearchTextDidChange();
            });
        }

		/// <summary>
		/// Adds the filtered items of one sidebar entry under path\Title and recurses into its
		/// sub-entries with that path as parent. A repeated path gets a numbered suffix counted
		/// under its uppercase form: the first Favorites under dest is dest\Favorites, the second
		/// dest\Favorites 1, the third dest\Favorites 2.
		/// </summary>
		void _GetRecursiveItems(PhotoSidebarDisplayItem sidebar, string searchString, string path, Dictionary<string, List<NewPhoto>> itemsWithPaths, Dictionary<string, int> uniquePaths)
		{
			var newPath = path + "\\" + sidebar.Title;

			// A fresh view over the whole collection, so this export is independent of the lists'
			// current views.
			var itemsView = new CollectionViewSource { Source = PhotoDisplayItems }.View;
			itemsView.Filter = o => _MatchFilterForSidebar(o as PhotoDisplayItem, searchString, _DateFilterFrom, _DateFilterTo, sidebar);

			var allDisplayItems = new List<PhotoDisplayItem>(itemsView.Cast<PhotoDisplayItem>());

			if (itemsWithPaths.ContainsKey(newPath))
			{
				var uppercased = newPath.ToUpper();
				var count = uniquePaths.ContainsKey(uppercased) ? uniquePaths[uppercased] + 1 : 1;
				itemsWithPaths[newPath + " " + count] = allDisplayItems.Select(displayItem => displayItem.Item).ToList();
				uniquePaths[uppercased] = count;
			}
			else
			{
				itemsWithPaths.Add(newPath, allDisplayItems.Select(displayItem => displayItem.Item).ToList());
			}

			foreach (PhotoSidebarDisplayItem childSidebar in sidebar.SubItems)
			{
				_GetRecursiveItems(childSidebar, searchString, newPath, itemsWithPaths, uniquePaths);
			}
		}

		/// <summary>
		/// Reselects the remembered sidebar title, replaced by the last imported album when the
		/// manager reports one, and falls back to the localized all-photos entry; nothing is
		/// selected when neither is found.
		/// </summary>
		void _SelectSidebarItem()
		{
			var lastImportedAlbum = Manager?.GetLastImportedAlbum();
			if (lastImportedAlbum != null && lastImportedAlbum != "")
			{
				_sidebarTitleToSelect = lastImportedAlbum;
			}

			var item = _PhotoSidebar?.FindElement(o => {
				PhotoSidebarDisplayItem dataContext = o.DataContext as PhotoSidebarDisplayItem;
				return (dataContext != null && dataContext.Title == _sidebarTitleToSelect);
			});

			if (item == null)
			{
				item = _PhotoSidebar?.FindElement(o => {
					PhotoSidebarDisplayItem dataContext = o.DataContext as PhotoSidebarDisplayItem;
					return (dataContext != null && dataContext.Title == L10N.Localize("AllPhotos(PhotoAlbum)_Label"));
				});
			}

			if (item == null) return;

			_PhotoSidebar?.SelectMultipleItems(item);
			item.IsSelected = true;
		}

		/// <summary>
		/// The returned action reads the index from the list that raised the double click.
		/// </summary>
		Action<ListBox, ListBoxItem> _DoubleClickActionHandler(ListBox listBox)
		{
			return (list, item) =>
			{
				if (listBox == null) return;
				if (list.SelectedIndex < 0) return;
				EnterDetailView(list.SelectedIndex);
			};
		}

		/// <summary>
		/// Moves the detail view into a full-screen window while the main window is hidden. The
		/// view is taken out of its panel first because a WPF element has one parent; ShowDialog
		/// blocks until the window closes, then the view is put back and refocused.
		/// </summary>
		public void OnEnterFullScreen()
		{
			MainWindowController mainWindow = App.Current?.MainWindowController;
			if (mainWindow == null) return;

			PhotoDetailView detailView = _DetailView;
			if (detailView == null) return;

			mainWindow.Hide();
			_PhotosDetailControl.Children.Remove(detailView);
			var fullscreenWindow = new PhotoFullscreenWindow(detailView);
			detailView.DetailViewListview.Focus();
			fullscreenWindow.ShowDialog();
			mainWindow.Show();
			_PhotosDetailControl.Children.Add(detailView);
			_DetailView.DetailViewListview.Focus();
		}

		/// <summary>
		/// The index is a position in the active segment's view, and the detail view gets that same
		/// view so the index points at the photo the user picked. Searching and the status text are
		/// off while it shows.
		/// </summary>
		public void EnterDetailView(int index)
		{
			PhotoDetailView detailView = _DetailView;
			if (detailView == null) return;

			// This can return when we are NOT in detail view, but Photos is being loaded in the background
			if (!_PhotosDetailControl.Children.Contains(_DetailView)) { return; }

			if (MomentsSegment.IsSelected)
			{
				detailView.CollectionView = MomentsCollectionView;
			}
			else if (IconSegment.IsSelected)
			{
				detailView.CollectionView = IconsCollectionView;
			}
			else
			{
				detailView.CollectionView = CollectionView;
			}
			detailView.MoveTo(index);

			IsShowingDetailView = true;
			HasSearchFeature = false;
			StopAndClearStatusText();

			detailView.DetailViewMainView.Focusable = true;
			detailView.DetailViewMainView.Focus();
		}

		/// <summary>
		/// Selects in the active list the photo the detail view last showed and scrolls it to the
		/// top, so browsing resumes where it ended; then search and the status timer resume.
		/// </summary>
		public void LeaveDetailView()
		{
			PhotoDetailView detailView = _DetailView;
			if (detailView == null) return;

            if (MomentsSegment.IsSelected)
            {
				_PhotosMomentsListView.SelectedIndex = detailView.DetailViewListview.SelectedIndex;
				_PhotosMomentsListView.ScrollToSelection(ListViewScrollPolicy.Top);
			}
			else if (IconSegment.IsSelected)
			{
                _PhotosIconsListView.SelectedIndex = detailView.DetailViewListview.SelectedIndex;
                _PhotosIconsListView.ScrollToSelection(ListViewScrollPolicy.Top);
			}
            else
			{
                _PhotosListView.SelectedIndex = detailView.DetailViewListview.SelectedIndex;
                _PhotosListView.ScrollToSelection(ListViewScrollPolicy.Top);
			}
			
            IsShowingDetailView = false;
			HasSearchFeature = true;

			_DetailView.Clear();
			_UpdateStatusTextTimer?.Start();

			_PhotosMainView.Focusable = true;
			_PhotosMainView.Focus();
		}

		#endregion

		/// <summary>
		/// Once the lists are laid out: the detail view joins the page, the lists report their
		/// changes and scrolling, drag their selection out and open it on a double click, and the
		/// status text follows the selection.
		/// </summary>
		void _PhotoViewController_Loaded(object sender, RoutedEventArgs e)
		{
			// Detaching makes this setup run once even if the page is loaded again.
			Loaded -= _PhotoViewController_Loaded;

			if (_DetailView != null && !_PhotosDetailControl.Children.Contains(_DetailView))
			{
				_PhotosDetailControl.Children.Add(_DetailView);
			}

			_MomentsScrollViewer = _PhotosMomentsListView.GetFirstChildOfType<ScrollViewer>();
			_IconsScrollViewer = _PhotosIconsListView.GetFirstChildOfType<ScrollViewer>();
			_TableScrollViewer = _PhotosListView.GetFirstChildOfType<ScrollViewer>();

			((System.Collections.Specialized.INotifyCollectionChanged)_PhotosMomentsListView.Items).CollectionChanged += _PhotosMomentsListView_CollectionChanged;
			((System.Collections.Specialized.INotifyCollectionChanged)_PhotosIconsListView.Items).CollectionChanged += _PhotosIconsListView_CollectionChanged;
			((System.Collections.Specialized.INotifyCollectionChanged)_PhotosListView.Items).CollectionChanged += _PhotosListView_CollectionChanged;

			// Scrolling any list queues a thumbnail update for what came into view.
			_MomentsScrollViewer?.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler((o, a) => _AsyncUpdateIconViewVisibleItems(_PhotosMomentsListView, _MomentsScrollViewer)));
			_IconsScrollViewer?.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler((o, a) => _AsyncUpdateIconViewVisibleItems(_PhotosIconsListView, _IconsScrollViewer)));
			_TableScrollViewer?.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler((o, a) => _AsyncUpdateListViewVisibleItems()));

			// All three lists drag out their selection and open the detail view on double click.
			foreach (var listView in new NORSANEX.CSharp.Windows.Controls.ListView[] { _PhotosMomentsListView, _PhotosIconsListView, _PhotosListView })
			{
				listView.StartDragAction = _DragOutActionHandler(listView);
				listView.DoubleClickAction = _DoubleClickActionHandler(listView);
			}

			_PhotoSidebar.AddHandler(MultiSelectionTreeView.ValidateDropEvent, new MultiSelectionTreeView.ValidateDropEventHandler(_PhotoSidebar_ValidateDrop));

			// The status text is refreshed every 500 ms once started; UpdateStatusText skips
			// unchanged counts.
			_UpdateStatusTextTimer = new DispatcherTimer(DispatcherPriority.Background)
			{
				Interval = TimeSpan.FromMilliseconds(500)
			};
			_UpdateStatusTextTimer.Tick += _OnUpdateStatusTextTimer;
		}

		/// <summary>
		/// The album title of the tree item becomes editable in place.
		/// </summary>
		void _EnterTreeViewTitleEditMode(TreeViewItem treeViewItem)
		{
			treeViewItem.GetFirstChildOfType<SidebarEditableTreeViewTitle>()?.EnterEditMode();
		}

		/// <summary>
		/// The display items whose rows are within the scroll viewer's view.
		/// </summary>
		List<PhotoDisplayItem> _VisibleDisplayItems(ListView listView, ScrollViewer scrollViewer)
		{
			var visibleItems = new List<PhotoDisplayItem>();
			var viewport = new Rect(0, 0, scrollViewer.ActualWidth, scrollViewer.ActualHeight);

			foreach (var item in listView.Items)
			{
				if (!(item is PhotoDisplayItem displayItem)) { continue; }
				// Rows without a generated container, such as virtualized rows out of view, are
				// skipped.
				if (!(listView.ItemContainerGenerator.ContainerFromItem(item) is FrameworkElement container) || !container.IsVisible) { continue; }

				// Each row's bounds in scroll viewer coordinates are tested against the viewer's
				// own rectangle at the origin.
				var bounds = container.TransformToAncestor(scrollViewer).TransformBounds(new Rect(container.RenderSize));
				if (bounds.IntersectsWith(viewport))
				{
					visibleItems.Add(displayItem);
				}
			}

			return visibleItems;
		}

		/// <summary>
		/// The thumbnails still missing among the icons in view are made first.
		/// </summary>
		void _UpdateIconViewVisibleItems(ListView listView, ScrollViewer scrollViewer)
		{
			// Only rows whose cached thumbnail path is still null are requested.
			var missingThumbnails = _VisibleDisplayItems(listView, scrollViewer).Where(o => o.CacheThumbnailPath == null).ToList();
			if (missingThumbnails.Count > 0)
			{
				UpdateHighPriorityThumbnails(missingThumbnails);
			}
		}

		void _UpdateListViewVisibleItems()
		{
			if (_TableScrollViewer == null) { return; }

			// The list view reuses the icon path with the table's scroll viewer.
			_UpdateIconViewVisibleItems(_PhotosListView, _TableScrollViewer);
		}

		#region Drag Support

		/// <summary>
		/// A group drag starts a drag of the current selection of whichever segment is active.
		/// </summary>
		void _MomentsOrIcons_GroupDragStartedEvent(object sender, RoutedEventArgs e)
		{
			var listView = sender as ListView;
			if (listView == null) { return; }

			List<NewPhoto> itemsToCopy = _GetSelectedItems();
			if (itemsToCopy.Count < 1) return;

			StartDrag(listView, itemsToCopy, false);
		}

		Action<ListBox> _DragOutActionHandler(ListBox listBox)
		{
			return list =>
			{
				List<NewPhoto> itemsToCopy = _GetSelectedItems();
				if (itemsToCopy.Count < 1) return;
				StartDrag(listBox, itemsToCopy, false);
			};
		}

		/// <summary>
		/// One item shows its own thumbnail, falling back to a template image, and several show a
		/// shared icon with the count. On drop, the path callback copies either the assets only or
		/// the full items with the burst setting.
		/// </summary>
		public void StartDrag(ListBox listBox, List<NewPhoto> items, bool selectedAssetOnly)
		{
			string imageNamed;
			if (items.Count == 1)
			{
				imageNamed = items.First()?.CacheThumbnailPath ?? "WhatsAppKindPhotoTemplate";
			}
			else
			{
				imageNamed = "MultipleItemsIcon";
			}

			DatasetCopyHelper.StartDrag(listBox, new DraggedIcon { ImageNamed = imageNamed, ItemsCount = (uint)items.Count }, path =>
			{
				if (selectedAssetOnly)
				{
					Manager?.OperationCopyAssetsToComputer(items, path)?.runASync();
				}
				else
				{
					Manager?.OperationCopyToComputer(items, path, true, IsShowingBurstsSidebar)?.runASync();
				}
			}, DragDropEffects.Copy);
		}

		/// <summary>
		/// Effects start at None and the event is handled, so a drop is refused unless the manager
		/// loaded from a device and the selected sidebar entry accepts imports.
		/// </summary>
		void _PhotosIconOrListView_DragOver(object sender, DragEventArgs e)
		{
			e.Effects = DragDropEffects.None;
			e.Handled = true;

			if (Manager?.loadType() != ModernDatasetManager.LoadType.Device) return;
			PhotoSidebarDisplayItem item = _PhotoSidebar.SelectedItem as PhotoSidebarDisplayItem;
			if (item == null) return;

			e.Effects = item.AcceptImport ? DragDropEffects.Copy : DragDropEffects.None;
		}

		/// <summary>
		/// The drop goes into the sidebar entry currently selected.
		/// </summary>
		void _PhotosIconOrListView_Drop(object sender, DragEventArgs e)
		{
			PhotoSidebarDisplayItem item = _PhotoSidebar.SelectedItem as PhotoSidebarDisplayItem;
			if (item == null) return;
			_CopyDroppedFilesToDevice(e, item);
		}

		/// <summary>
		/// Dragging sidebar entries exports them with their sub-entries to the drop path; a single
		/// entry shows its own icon.
		/// </summary>
		void _PhotoSidebar_DragStarted(object sender, RoutedEventArgs e)
		{
			List<TreeViewItem> items = _PhotoSidebar.SelectedItems;
			if (items.Count < 1) return;

			string iconName = "MultipleItemsIcon";
			if (items.Count == 1)
			{
				var item = items.First().DataContext as PhotoSidebarDisplayItem;
				if (item != null)
				{
					iconName = item.IconName;
				}
			}

			DatasetCopyHelper.StartDrag(_PhotoSidebar, new DraggedIcon { ImageNamed = iconName, ItemsCount = (uint)items.Count }, (path) =>
			{
				_ExportSelectedSidebarItems(path);
			}, DragDropEffects.Copy);
		}

		/// <summary>
		/// The sidebar accepts a drop only over an entry that accepts imports.
		/// </summary>
		void _PhotoSidebar_ValidateDrop(object sender, MultiSelectionTreeView.ValidateDropEventArgs validateDropEventArgs)
		{
			validateDropEventArgs.AllowDrop = false;

			TreeViewItem treeViewItem = validateDropEventArgs.TreeViewItem;
			if (treeViewItem == null) return;
			var sidebarItem = treeViewItem.DataContext as PhotoSidebarDisplayItem;
			if (sidebarItem == null) return;

			validateDropEventArgs.AllowDrop = sidebarItem.AcceptImport;
		}

		/// <summary>
		/// Imports into the entry under the pointer rather than the selected one.
		/// </summary>
		void _PhotoSidebar_Drop(object sender, DragEventArgs e)
		{
			TreeViewItem treeViewItem = _PhotoSidebar.GetMouseOverTreeViewItem(sender, e);
			if (treeViewItem == null) return;
			var sidebarItem = treeViewItem.DataContext as PhotoSidebarDisplayItem;
			if (sidebarItem == null) return;
			_CopyDroppedFilesToDevice(e, sidebarItem);
		}

		#endregion
	}
}
