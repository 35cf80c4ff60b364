/*
 * Hosts a device's media library view and routes media commands to it. On construction it fetches
 * a per-device MediaManager from a static cache, registers itself in a static list of live
 * controllers, and on load hooks the window procedure for hardware media keys. Each time a dataset
 * update ends it builds the library controller through the abstract factory and re-registers for
 * artwork notifications. Menu, toolbar and keyboard commands are enabled by ValidateCommand, then
 * run through the library controller and the manager, which return an operation that
 * DisplayOperation runs asynchronously.
 */
namespace CydaTra.Datasets.Medias
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BetterDP;
    using NORSANEX;
    using Functional;
    using CydaTra.Datasets.Medias;
    using CydaTra.Datasets.Medias.MediaExport;
    using CydaTra.Helpers;
    using CydaTra.QuickLook;
    using CydaTra.UICustom.DialogBox;
    using L10N = L10N;
    using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
    using ApplicationCommands = CydaTra.ApplicationCommands;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Threading;
    using System.IO;

    public abstract partial class MediaViewController : NewDatasetManagerViewController, IDisplayOperation, IPreparableDeviceViewController
    {
        /// <summary>
        /// Set to true after a sidebar playlist rename and cleared when the next dataset update
        /// starts.
        /// </summary>
        public bool DoNotAllowSidebarSelectedTitleChange = false;

        /// <summary>
        /// Holds the title entered for a renamed sidebar playlist; it is assigned before the rename
        /// operation runs.
        /// </summary>
        [DP] public string SidebarSeletedTitle { get => this.Get<string>(); set => this.Set(value); }

        /// <summary>
        /// Created on the first export of type MediaExportType.iTunes and reused for later exports
        /// from this controller.
        /// </summary>
        MediaCopyiTunesProgressHandler MediaCopyiTunesProgressHandler;

        /// <summary>
        /// Registry of live controllers: the constructor adds to it and Dispose removes from it;
        /// PlayerStartedPlayingNewTrack walks it to stop the other players.
        /// </summary>
        public static List<MediaViewController> ActiveMediaViewContollers = new List<MediaViewController>();

        /// <summary>
        /// Registers the [DP]-attributed properties of this type (SidebarSeletedTitle,
        /// LibraryController) once, before any instance is built.
        /// </summary>
        static MediaViewController()
        {
            DP.InitializeProperties(typeof(MediaViewController));
        }
        /// <summary>
        /// Kept in fields so that Dispose can remove the exact hook instance that was added on
        /// load.
        /// </summary>
        private HwndSource HwndSource;
        private HwndSourceHook Hook;

        /// <summary>
        /// Win32 WM_APPCOMMAND message and the media-key command codes it carries.
        /// </summary>
        private const int WM_APPCOMMAND = 0x0319;
        private const int APPCOMMAND_MEDIA_NEXT = 11;
        private const int APPCOMMAND_MEDIA_PREVIOUS = 12;
        private const int APPCOMMAND_MEDIA_STOP = 13;
        private const int APPCOMMAND_MEDIA_PLAY_PAUSE = 14;

        /// <summary>
        /// Window-procedure hook that maps hardware media keys onto the current library player; it
        /// returns zero and marks the message handled only for the four recognised commands.
        /// </summary>
        private IntPtr WindowProc(
              IntPtr hwnd,
              int msg,
              IntPtr wParam,
              IntPtr lParam,
              ref bool handled)
        {
            // Unrecognised messages stay unhandled so the window still gets default processing.
            handled = false;

            var player = LibraryController?.Player;
            // Before a library controller with a player exists, media keys are ignored.
            if (player == null) { return IntPtr.Zero; }

            if (msg == WM_APPCOMMAND)
            {
                // The command sits in the high word of lParam; since >> binds tighter than &, the
                // value is shifted first and then masked, so lParam 0x000B0000 gives 11 (next
                // track).
                var appCommand = (int)((long)lParam >> 16 & 0xFF);
                if (appCommand == APPCOMMAND_MEDIA_NEXT)
                {
                    player.Next();
                    handled = true;
                }
                else if (appCommand == APPCOMMAND_MEDIA_PREVIOUS)
                {
                    player.Previous();
                    handled = true;
                }
                else if (appCommand == APPCOMMAND_MEDIA_STOP)
                {
                    player.Stop();
                    handled = true;
                }
                else if (appCommand == APPCOMMAND_MEDIA_PLAY_PAUSE)
                {
                    player.TogglePlayPause();
                    handled = true;
                }
            }

            return IntPtr.Zero;
        }

        // MediaManager shared instances
        public static Dictionary<Device, MediaManager> MediaManagerInstances = new Dictionary<Device, MediaManager>();
        /// <summary>
        /// Returns the single MediaManager for a device, so all media controllers of that device
        /// share it; the dispatcher is used only when the entry is first created.
        /// </summary>
        public static MediaManager GetMediaManagerInstance(Device device, Dispatcher dispatcher)
        {
            if (!MediaManagerInstances.ContainsKey(device))
            {
                var mediaManager = device.mediaManager();
                // When the device gives no native manager nothing is stored, so null is returned
                // for that device.
                if (mediaManager != null)
                    MediaManagerInstances.Add(device, new MediaManager(mediaManager, dispatcher));
            }
            // Read back through TryGetValue so the no-native-manager case yields null rather than
            // throwing, and a later call tries again.
            return MediaManagerInstances.TryGetValue(device, out var instance) ? instance : null;
        }

        /// <summary>
        /// Factory for the concrete library view; returning null makes InitializeLibrary show the
        /// view as empty.
        /// </summary>
        protected abstract MediaLibraryViewController CreateLibraryController(MediaManager manager);
        /// <summary>
        /// Left Undefined unless set elsewhere; MediaCopyTo passes it to the export window and uses
        /// it to decide whether artist and album folders are allowed.
        /// </summary>
        protected MediaExportWindowController.CopyType ExportCopyType = MediaExportWindowController.CopyType.Undefined;
        public MediaViewController(iOSDataset dataset, Device device)
            : base(dataset, device)
        {
            // The manager is resolved before InitializeComponent, so it is already set when the
            // Initialized handler registers this controller as its delegate.
            Manager = GetMediaManagerInstance(device, this.Dispatcher);

            this.HasRefreshFeature = true;
            this.HasGoBackOrForwardFeature = false;
            this.HasChangeViewFeature = false;
            this.HasChangePathFeature = false;
            this.HasSearchFeature = true;
            this.ToolbarHidden = false;

            // Each handler unsubscribes itself when it runs, so delegate registration and the
            // window hook happen only once.
            Initialized += Init;
            Loaded += MediaViewController_Loaded;

            InitializeComponent();

            ActiveMediaViewContollers.Add(this);
        }

        private bool Disposed { get; set; }

        /// <summary>
        /// base.Dispose runs on every call; the Disposed flag only keeps the local cleanup from
        /// running twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (Disposed)
            {
                return;
            }

            if (disposing)
            {
                // Removing from the static list matters: otherwise PlayerStartedPlayingNewTrack
                // would keep reaching a disposed controller.
                ActiveMediaViewContollers.Remove(this);
                HwndSource?.RemoveHook(Hook);
                LibraryController?.Dispose();
                UINotifications.Unregister("MediaArtworkUpdated", this);
            }

            Disposed = true;
        }

        void Init(object sender, EventArgs e)
        {
            Initialized -= Init;
            (this.Manager as MediaManager)?.addDelegate(this);
        }

        void MediaViewController_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= MediaViewController_Loaded;
            // The presentation source only exists once the control is in a window, which is why
            // the hook is added on Loaded and not in the constructor.
            HwndSource = PresentationSource.FromDependencyObject(this) as HwndSource;
            Hook = new HwndSourceHook(WindowProc);
            HwndSource?.AddHook(Hook);
        }

        /// <summary>
        /// Asks the shared cache for sibling media controllers of the same device and discards the
        /// results, so only the side effects of the lookup count: a music view asks for movies,
        /// podcasts and audiobooks, and any other media view asks for music.
        /// </summary>
        public virtual void PrepareController()
        {
            if (this is MusicViewController)
            {
                DeviceControllerCache.Shared.ControllerForDevice(Device, LocationScheme.MoviesDataSet);
                DeviceControllerCache.Shared.ControllerForDevice(Device, LocationScheme.PodcastsDataSet);
                DeviceControllerCache.Shared.ControllerForDevice(Device, LocationScheme.AudioBooksDataSet);
            }
            else
            {
                DeviceControllerCache.Shared.ControllerForDevice(Device, LocationScheme.MusicDataSet);
            }
        }

        private void PerformUpdateRequest()
        {
            Manager?.PerformUpdateRequest();
        }

        public override void DatasetManagerUpdateDidStart(DatasetManager datasetManager, Notification notification)
        {
            base.DatasetManagerUpdateDidStart(datasetManager, notification);
            // A new update re-enables sidebar title changes that a rename turned off.
            DoNotAllowSidebarSelectedTitleChange = false;
        }

        public override void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification)
        {
            base.DatasetManagerUpdateDidEnd(datasetManager, notification);

            // The library is rebuilt after every update, so the library controller is replaced
            // each time.
            InitializeLibrary();
        }

        private void InitializeLibrary()
        {
            // The handler runs on this controller's dispatcher and refreshes artwork only for a
            // notification from this device that carries a TrackUid entry; anything else is
            // ignored.
            UINotifications.Register("MediaArtworkUpdated", this, this.Dispatcher, (UINotification notif, DeviceItem deviceItem) =>
            {
                if (deviceItem?.Device?.uid() != Device.uid())
                {
                    return;
                }
                if (!(this.Manager is MediaManager mediaManager))
                {
                    return;
                }
                if (!notif.UIInfo.TryGetValue("TrackUid", out InfoValue trackUidInfo))
                {
                    return;
                }
                mediaManager.RefreshArtwork(trackUidInfo.Int64Value);
            });

            MediaLibraryViewController libraryController = null;
            MediaManager manager = Manager as MediaManager;
            // With no MediaManager for the device, or no library view from the factory, the view
            // is shown as empty and nothing more is set up.
            if (manager == null)
            {
                SetAsEmpty();
                return;
            }
            libraryController = CreateLibraryController(manager);
            if (libraryController == null)
            {
                SetAsEmpty();
                return;
            }

            LibraryController = libraryController;

            // Carries the current search text into the new library controller so an update does
            // not clear the filter.
            LibraryController.SearchText = this.SearchString;

            // Invoke runs the lambda on the dispatcher's thread and waits for it to return before
            // InitializeLibrary continues.
            this.Dispatcher.Invoke(() =>
            {
                manager.ExtractArtworksAsync();
            });
        }

        /// <summary>
        /// Keeps a single player active across all media views: every other registered controller's
        /// player is stopped, and null controllers or players are skipped.
        /// </summary>
        public void PlayerStartedPlayingNewTrack()
        {
            foreach (MediaViewController item in MediaViewController.ActiveMediaViewContollers)
            {
                if (item != this)
                {
                    item?.LibraryController?.Player?.Stop();
                }
            }
        }

        /// <summary>
        /// Builds the localized status line from the selected and displayed track counts, adding
        /// the search string when a filter is active.
        /// </summary>
        public void UpdateStatusText()
        {
            var libraryController = LibraryController;
            if (libraryController == null) { return; }

            // Update status text
            var searchString = SearchString;
            if (searchString != null
                 && searchString.Length > 0)
            {
                string searchStringTruncated;
                // Caps the shown search text at 43 characters: a 50-character string becomes its
                // first 40 characters plus "...", while one of 43 characters is shown whole.
                if (searchString.Length > 43)
                {
                    searchStringTruncated = searchString.Substring(0, 40) + "...";
                }
                else
                {
                    searchStringTruncated = searchString;
                }
                StatusText = L10N.Localize("SelectedItemsFilteredCount_Info", new Dictionary<string, string>() { { "nbSelectedItems", libraryController.SelectedTracks().Count.ToString() }, { "nbDisplayedItems", libraryController.ArrangedTracks().Count.ToString() }, { "searchString", searchStringTruncated } });
            }
            else
            {
                StatusText = L10N.Localize("SelectedItemsCount_Info", new Dictionary<string, string>() { { "nbSelectedItems", libraryController.SelectedTracks().Count.ToString() }, { "nbDisplayedItems", libraryController.ArrangedTracks().Count.ToString() } });
            }
        }

        /// <summary>
        /// Plays the track passed as the command parameter, or pauses it when it is already the one
        /// sounding.
        /// </summary>
        public void ContextMenuMediaPlay(ExecutedRoutedEventArgs e)
        {
            // Media Library Right Click Menu: Play
            MediaBaseListViewController mediaList = LibraryController?.Controller;
            MediaPlayerViewController player = mediaList?.Player;
            // Nothing happens when there is no list or player, or when the library reports
            // playback as unavailable.
            if (player == null || mediaList == null || LibraryController.CanPlay == false) { return; }
            MediaTrack track = e.Parameter as MediaTrack;
            if (track == null)
            {
                return;
            }
            // Pausing needs all three conditions; a track marked playing in a view that is not the
            // playing view, or while the player is paused, is sent to PlayTrack instead.
            if (track.IsPlaying && (player.IsPlaying && mediaList.IsPlayingView))
            {
                // This track is already playing
                mediaList.PauseTrack(track);
            }
            else
            {
                mediaList.PlayTrack(track);
            }
        }

        /// <summary>
        /// Navigates the current list to the album of the track passed as the command parameter.
        /// </summary>
        public void ContextMenuMediaShowAlbum(ExecutedRoutedEventArgs e)
        {
            // Media Library Right Click Menu: Show Album
            var track = e.Parameter as MediaTrack;
            if (track == null)
            {
                // Should have been disabled
                return;
            }
            LibraryController?.Controller?.ShowAlbumForTrack(track);
        }

        public void SidebarContextMenuRename(ExecutedRoutedEventArgs e)
        {
            var treeViewItem = e.OriginalSource as TreeViewItem;
            if (treeViewItem == null)
            {
                return;
            }
            LibraryController?.EnterTreeViewTitleEditMode(treeViewItem);
        }

        /// <summary>
        /// The current list controller decides which operation applies to the selected tracks; a
        /// null operation means there is nothing to run.
        /// </summary>
        public void DeleteSelectedItems(ExecutedRoutedEventArgs e)
        {
            // Common handler for Delete keyboard shortcut and Delete toolbar button

            var manager = Manager as MediaManager;
            MediaBaseListViewController controller;
            if (manager == null || (controller = LibraryController?.Controller) == null) { return; }
            List<MediaTrack> tracks = LibraryController.SelectedTracks();
            if (tracks.Count <= 0)
            {
                // Nothing to delete
                return;
            }
            var operation = controller.DeleteOrRemoveOperation(manager, tracks);
            if (operation == null)
            {
                return;
            }

            DisplayOperation<MediaViewController> op = new DisplayOperation<MediaViewController>(this, operation);
            op.RunASync();
        }

        /// <summary>
        /// Applies a sidebar title edit as a playlist rename; edits on items whose controller is
        /// not a playlist controller, or that carry no new title, are ignored.
        /// </summary>
        public void SidebarItemTitleChanged(RoutedEventArgs e)
        {
            MediaManager manager = Manager as MediaManager;
            if (manager == null)
            {
                return;
            }

            SidebarEditableTreeViewTitleEventArgs args = e as SidebarEditableTreeViewTitleEventArgs;
            if (args == null)
            {
                return;
            }
            MediaSidebarItem sidebarItem = args.OriginalSource as MediaSidebarItem;
            if (sidebarItem == null)
            {
                return;
            }
            if (args.NewTitle == null)
            {
                return;
            }
            MediaPlaylistViewController playlistController = sidebarItem.Controller as MediaPlaylistViewController;
            if (playlistController == null || playlistController.Playlist == null)
            {
                return;
            }

            // The title is stored and further title changes are blocked before the rename runs;
            // the flag is cleared again in DatasetManagerUpdateDidStart.
            SidebarSeletedTitle = args.NewTitle;
            DoNotAllowSidebarSelectedTitleChange = true;

            var operation = manager.RenamePlaylist(playlistController.Playlist, args.NewTitle);
            if (operation != null)
            {
                DisplayOperation<MediaViewController> op = new DisplayOperation<MediaViewController>(this, operation);
                op.RunASync();
            }
        }

        public void PlaylistCreate(ExecutedRoutedEventArgs sender)
        {
            MediaManager manager = Manager as MediaManager;
            if (manager == null) { return; }

            // A false result means the user cancelled leaving a playlist that is being edited; a
            // null result, when there is no list controller, still lets creation go ahead.
            if (LibraryController?.Controller?.ValidateOperationForEditedPlaylist() == false)
            {
                // User cancelled
                return;
            }

            var operation = manager.CreatePlaylist();
            if (operation == null)
            {
                return;
            }

            DisplayOperation<MediaViewController> op = new DisplayOperation<MediaViewController>(this, operation, true);
            op.RunASync();
        }

        /// <summary>
        /// Starts inline title editing on the sidebar tree item that raised the command, once any
        /// pending playlist edit has been confirmed.
        /// </summary>
        public void PlaylistRename(ExecutedRoutedEventArgs sender)
        {
            var treeViewItem = sender?.OriginalSource as TreeViewItem;
            if (treeViewItem == null)
            {
                return;
            }

            if (LibraryController?.Controller?.ValidateOperationForEditedPlaylist() == false)
            {
                // User cancelled
                return;
            }

            LibraryController?.EnterTreeViewTitleEditMode(treeViewItem);
        }

        /// <summary>
        /// Deletes the playlists behind the selected sidebar items; CompactMap drops the items that
        /// are not playlists, and an empty result stops here.
        /// </summary>
        public void PlaylistDelete(ExecutedRoutedEventArgs sender)
        {
            MediaLibraryViewController libraryController;
            MediaManager manager;
            if ((libraryController = LibraryController) == null || (manager = Manager as MediaManager) == null) { return; }

            if (libraryController.Controller?.ValidateOperationForEditedPlaylist() == false)
            {
                // User cancelled
                return;
            }

            List<MediaPlaylist> playlists = libraryController.SelectedSidebarItems().CompactMap(o => (o.Controller as MediaPlaylistViewController)?.Playlist);
            if (playlists.Count <= 0)
            {
                return;
            }
            var operation = manager.DeletePlaylists(playlists, true);
            if (operation == null)
            {
                return;
            }
            DisplayOperation<MediaViewController> op = new DisplayOperation<MediaViewController>(this, operation);
            op.RunASync();
        }

        /// <summary>
        /// Lets the user pick files and either adds them to the playlist currently shown or copies
        /// them to the device.
        /// </summary>
        public void CopyToDevice(ExecutedRoutedEventArgs sender)
        {
            MediaLibraryViewController libraryController;
            MediaManager mediaManager;
            if ((libraryController = LibraryController) == null || (mediaManager = Manager as MediaManager) == null) { return; }

            if (libraryController.Controller?.ValidateOperationForEditedPlaylist() == false)
            {
                // User cancelled
                return;
            }

            // The reachability check applies only to iOSDevice; other device types go straight on
            // to the file picker.
            var iOSDevice = Device as iOSDevice;
            if (iOSDevice != null)
            {
                if (!iOSDevice.checkIfReachable())
                {
                    return;
                }
            }

            // Do
            ShowOpenPanel(new Action<List<string>>((List<string> paths) =>
            {
                if (paths.Count > 0)
                {
                    Operation operation = null;
                    // A playlist view receives the files into its playlist; any other view copies
                    // them into the library, flagged as podcasts when this is a
                    // PodcastsViewController.
                    if (libraryController.Controller is MediaPlaylistViewController playlistController && playlistController.Playlist != null)
                    {
                        operation = mediaManager.AddTracksToPlaylist(playlistController.Playlist, paths, true);
                    }
                    else
                    {
                        operation = mediaManager.CopyPathsToDevice(paths, this is PodcastsViewController);
                    }
                    if (operation != null)
                    {
                        DisplayOperation<MediaViewController> op = new DisplayOperation<MediaViewController>(this, operation);
                        op.RunASync();
                    }
                }
            }), LibraryController.Controller?.AllowedExtensions);
        }

        /// <summary>
        /// Hands the selected tracks to the manager's open operation and shows it in the QuickLook
        /// panel; nothing happens without a MediaManager or a selection.
        /// </summary>
        public void Open(ExecutedRoutedEventArgs sender)
        {
            List<MediaTrack> tracks = LibraryController?.SelectedTracks();
            if (tracks == null || !(Manager is MediaManager manager) || tracks.Count <= 0)
            {
                return;
            }
            LegacyOperation op = manager.Open(tracks);
            if (op != null)
            {
                QuickLookHelper.Instance.ShowQuickLookPannelForOpenOperation(op);
            }
        }

        /// <summary>
        /// These seven entry points only select the export target and whether tracks come from the
        /// sidebar selection or from the track list.
        /// </summary>
        public void CopyToComputer(ExecutedRoutedEventArgs sender)
        {
            MediaCopyTo(MediaExportWindowController.MediaExportType.Folder, false);
        }

        public void ContextMenuMediaCopyToiTunes(ExecutedRoutedEventArgs sender)
        {
            MediaCopyTo(MediaExportWindowController.MediaExportType.iTunes, false);
        }

        public void ContextMenuMediaCopyToFolder(ExecutedRoutedEventArgs sender)
        {
            MediaCopyTo(MediaExportWindowController.MediaExportType.Folder, false);
        }

        public void MediaCopyToiTunes(ExecutedRoutedEventArgs sender)
        {
            MediaCopyTo(MediaExportWindowController.MediaExportType.iTunes, false);
        }

        public void MediaCopyToFolder(ExecutedRoutedEventArgs sender)
        {
            MediaCopyTo(MediaExportWindowController.MediaExportType.Folder, false);
        }

        public void SidebarMediaCopyToiTunes(ExecutedRoutedEventArgs sender)
        {
            MediaCopyTo(MediaExportWindowController.MediaExportType.iTunes, true);
        }

        public void SidebarMediaCopyToFolder(ExecutedRoutedEventArgs sender)
        {
            MediaCopyTo(MediaExportWindowController.MediaExportType.Folder, true);
        }

        /// <summary>
        /// Runs an export: it checks the device, collects the tracks to copy and the export
        /// options, shows the export window, and then starts the copy chosen there.
        /// </summary>
        private void MediaCopyTo(MediaExportWindowController.MediaExportType exportType, bool fromSidebar)
        {
            var iOSDevice = Device as iOSDevice;
            // Export is possible only from a reachable iOSDevice; any other device type returns at
            // once.
            if (iOSDevice == null || !iOSDevice.checkIfReachable())
            {
                return;
            }

            // When the installed version of that application cannot take the export, a dialog
            // offers a download; button id 1 is the download choice.
            if (exportType == MediaExportWindowController.MediaExportType.iTunes
                && iTunes.Instance.iTunesWindowsStoreIsInstalled)
            {
                List<DialogButton> dialogButtons = new List<DialogButton>() {
                    new DialogButton(L10N.Localize("DownloadiTunes_UserAction"), DialogButton.Behavior.Default, 1),
                    new DialogButton(L10N.Localize("NoThanks_UserReply"), DialogButton.Behavior.Cancel, 2)
                };
                int? dialogResult = DialogBoxWindow.ShowDialogBoxWithCustomButtons(
                    L10N.Localize("iTunesWindowsStoreNotCompatible_Title"),
                    L10N.Localize("iTunesWindowsStoreNotCompatible2_Info"),
                    "",
                    DialogKind.Information,
                    dialogButtons
                    );
                const int DownloadAction = 1;
                // Choosing download opens a page picked by OS version and process bitness, then
                // shuts the application down; any other result, including a closed dialog, just
                // returns.
                if (dialogResult == DownloadAction)
                {
                    if (NORSANEX.CSharp.Windows.Application.IsWinXP() || NORSANEX.CSharp.Windows.Application.IsWinVista())
                    {
                        // Can't download iTunes anymore
                        NORSANEX.Helpers.URL.OpenInBrowser("https://support.apple.com/kb/DL1614");
                    }
                    else
                    {
                        if (System.Environment.Is64BitProcess)
                        {
                            NORSANEX.Helpers.URL.OpenInBrowser("https://www.apple.com/itunes/download/win64");
                        }
                        else
                        {
                            NORSANEX.Helpers.URL.OpenInBrowser("https://www.apple.com/itunes/download/win32");
                        }
                    }
                    if (Application.Current != null)
                    {
                        Application.Current.Shutdown();
                    }
                }
                return;
            }

            MediaManager manager;
            MediaLibraryViewController libraryController;
            List<MediaSidebarItem> sidebarItems;
            bool allowCreatePlaylistsOnExport;
            MediaPlaylist playlist = null;
            bool allowCreateArtistAlbumFolders = true;


            if ((manager = Manager as MediaManager) == null || (libraryController = LibraryController) == null || ((sidebarItems = libraryController.SelectedSidebarItems()) == null))
            {
                return;
            }
            // Playlist creation and the source playlist come only from a single selected sidebar
            // item; with two items selected both stay off and playlist is null.
            MediaSidebarItem sidebarItem = sidebarItems.Count == 1 ? sidebarItems[0] : null;
            allowCreatePlaylistsOnExport = sidebarItem?.AllowCreatePlaylistsOnExport ?? false;
            playlist = (sidebarItem?.Controller as MediaPlaylistViewController)?.Playlist;

            List<MediaTrack> tracksToCopy = new List<MediaTrack>();
            {
                if (fromSidebar)
                {
                    // From the sidebar, the arranged tracks of every selected item are
                    // concatenated as they are; a track listed under two items is added twice.
                    foreach (MediaSidebarItem items in sidebarItems)
                    {
                        List<MediaTrack> newValue = items?.Controller?.ArrangedTracks();
                        if (newValue != null)
                        {
                            tracksToCopy.AddRange(newValue);
                        }
                    }
                }
                else
                {
                    // The track selection wins when it is not empty; only with no selection are
                    // all arranged tracks exported.
                    if (libraryController.SelectedTracks().Count > 0)
                    {
                        tracksToCopy.AddRange(libraryController.SelectedTracks());
                        // Only consider selection if we have some. Otherwise consider all tracks.
                        // Also, we just want this for the selection, not for all tracks
                        allowCreatePlaylistsOnExport = false;
                    }
                    else if (libraryController.ArrangedTracks().Count > 0)
                    {
                        tracksToCopy.AddRange(libraryController.ArrangedTracks());
                        // Artist and album folders are offered for a full-list export except when
                        // the copy type is Podcast or AudioBook; for a selection they stay
                        // allowed.
                        allowCreateArtistAlbumFolders = ExportCopyType != MediaExportWindowController.CopyType.Podcast &&
                                                        ExportCopyType != MediaExportWindowController.CopyType.AudioBook;
                    }
                    // A filtered list never allows creating playlists, even when all of its
                    // arranged tracks are exported.
                    if (libraryController.IsFiltered())
                    {
                        allowCreatePlaylistsOnExport = false;
                    }
                }
            }

            var exportWindow = new MediaExportWindowController(exportType, ExportCopyType, manager.Tracks, tracksToCopy, playlist, allowCreatePlaylistsOnExport, allowCreateArtistAlbumFolders)
            {
                Owner = App.Current?.MainWindow
            };
            var exportDialogResult = exportWindow.ShowDialog();
            // ShowDialog returns a nullable bool, and only an explicit false stops here; a null
            // result continues to the TracksToCopy check.
            if (exportDialogResult == false /* cancelled */)
            {
                return;
            }
            if (exportWindow.Options.TracksToCopy == null) { return; }

            if (exportType == MediaExportWindowController.MediaExportType.iTunes)
            {
                // The progress handler is created once and reused, so a later export uses the same
                // instance with the new options.
                if (MediaCopyiTunesProgressHandler == null)
                {
                    MediaCopyiTunesProgressHandler = new MediaCopyiTunesProgressHandler(manager);
                }
                MediaCopyiTunesProgressHandler.Start(exportWindow.Options);
            }
            else
            {
                // Folder exports ask for a destination first; the copy starts only if the user
                // picks one.
                ShowMediaChooseDestinationPanel(destination =>
                {
                    manager.CopyToComputer(exportWindow.Options.TracksToCopy, destination, exportWindow.Options.CreateArtistDirectories, exportWindow.Options.CreateAlbumDirectories);
                });
            }
        }

        /// <summary>
        /// Opens a folder picker at the last used export folder and stores the chosen folder for
        /// next time before calling completion.
        /// </summary>
        private void ShowMediaChooseDestinationPanel(Action<string> completion)
        {
            var mediaCopyFolderPath = Properties.Settings.Default.mediaCopyFolderPath;

            // An empty or no longer existing saved path falls back to the first existing of Music,
            // Personal and Desktop.
            if (mediaCopyFolderPath.Length <= 0 || !Directory.Exists(mediaCopyFolderPath))
            {
                // Fallback is to Music then Personal then Desktop
                if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic)))
                {
                    mediaCopyFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
                }
                else if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal)))
                {
                    mediaCopyFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    mediaCopyFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                }
            }

            string destination = DialogBoxWindow.ShowFolderBrowserDialog(mediaCopyFolderPath);
            // A null result means the picker was cancelled: the setting is left unchanged and
            // completion is not called.
            if (destination != null)
            {
                Properties.Settings.Default.mediaCopyFolderPath = destination;
                Properties.Settings.Default.Save();
                completion(destination);
            }
        }

        /// <summary>
        /// Pushes the new search text to the library controller, assigning it only when it differs
        /// from the current value.
        /// </summary>
        protected override void SearchTextDidChange()
        {
            base.SearchTextDidChange();

            var libraryController = LibraryController;
            if (libraryController != null && libraryController.SearchText != base.SearchString)
            {
                libraryController.SearchText = base.SearchString;
            }
        }


        // API
        // ---

        public override bool ValidateCommand(RoutedCommand command)
        {
            // Library-specific commands are checked only while a library controller exists;
            // without one they fall through to the media-wide checks below and then to the base
            // class.
            MediaLibraryViewController libraryController;
            if ((libraryController = LibraryController) != null)
            {
                if (command.Name == ApplicationCommands.Shared.ToggleMediaColumnBrowserVisibility.Name)
                {
                    return true;
                }
                else if (command.Name == ApplicationCommands.Shared.ToggleMediaShowPlayer.Name)
                {
                    return libraryController.CanPlay;
                }
                else if (command.Name == ApplicationCommands.Shared.ShowColumnBrowserOptions.Name)
                {
                    return libraryController.Controller?.HasFilters ?? false;
                }
                else if (command.Name == ApplicationCommands.Shared.ContextMenuMediaPlay.Name)
                {
                    // Play is enabled only for exactly one selected track whose clicked track is
                    // playable.
                    if (libraryController.SelectedTracks().Count == 1)
                    {
                        var track = libraryController.ClickedTrack();
                        if (track != null)
                        {
                            return track.IsPlayable;
                        }
                    }
                    return false;
                }
                else if (command.Name == ApplicationCommands.Shared.ContextMenuMediaShowAlbum.Name)
                {
                    // Show Album is disabled inside the album view and needs one selected track
                    // with a non-empty album name.
                    if (!(libraryController.Controller is MediaAlbumViewController) && libraryController.SelectedTracks().Count == 1)
                    {
                        var track = libraryController.ClickedTrack();
                        if (track != null)
                        {
                            return track.Album.Length > 0;
                        }
                    }
                    return false;
                }
                else if (command.Name == ApplicationCommands.Shared.DeleteSelectedItems.Name)
                {
                    return this.Device.type() == Device.Type.iOS && libraryController.SelectedTracks().Count > 0;
                }
                else if (command.Name == ApplicationCommands.Shared.Open.Name
                      || command.Name == ApplicationCommands.Shared.ContextMenuMediaCopyToFolder.Name
                      || command.Name == ApplicationCommands.Shared.ContextMenuMediaCopyToiTunes.Name)
                {
                    return libraryController.SelectedTracks().Count > 0;
                }
                else if (command.Name == ApplicationCommands.Shared.PlaylistCreate.Name)
                {
                    return this.Device.type() == Device.Type.iOS && libraryController.EnablePlaylistsMenu;
                }
                else if (command.Name == ApplicationCommands.Shared.CopyToDevice.Name)
                {
                    var sidebarItems = libraryController.SelectedSidebarItems();
                    if (this.Device.type() == Device.Type.iOS
                     && sidebarItems.Count == 1)
                    {
                        // A null controller or extension list makes the lifted comparison false,
                        // so the command is disabled.
                        return sidebarItems.First().Controller?.AllowedExtensions?.Count() > 0;
                    }
                    return false;
                }
                else if (command.Name == ApplicationCommands.Shared.CopyToComputer.Name
                      || command.Name == ApplicationCommands.Shared.MediaCopyToiTunes.Name
                      || command.Name == ApplicationCommands.Shared.MediaCopyToFolder.Name)
                {
                    // Copying to the computer needs one selected sidebar item and at least one
                    // transferable track in its arranged list.
                    if (libraryController.SelectedSidebarItems().Count == 1)
                    {
                        return libraryController.ArrangedTracks().Filter(o => o.IsTransferable)?.Count() > 0;
                    }
                    return false;
                }
                else if (command.Name == ApplicationCommands.Shared.SidebarMediaCopyToiTunes.Name
                      || command.Name == ApplicationCommands.Shared.SidebarMediaCopyToFolder.Name)
                {
                    // Sidebar exports need at least one selected sidebar item whose controller has
                    // arranged tracks.
                    return libraryController.SelectedSidebarItems().Filter(o => o.Controller?.ArrangedTracks().Count > 0).Count > 0;
                }
                else if (command.Name == ApplicationCommands.Shared.PlaylistRename.Name)
                {
                    var items = libraryController.SelectedSidebarItems();
                    return this.Device.type() == Device.Type.iOS && items.Count == 1 && items.First().IsEditable;
                }
                else if (command.Name == ApplicationCommands.Shared.PlaylistDelete.Name)
                {
                    var playlists = libraryController.SelectedSidebarItems().CompactMap(o => (o.Controller as MediaPlaylistViewController)?.Playlist);
                    // Delete is enabled only when every selected sidebar item is a playlist: three
                    // selected items with two playlists disable it, and a null sidebar makes the
                    // comparison false.
                    return this.Device.type() == Device.Type.iOS && playlists.Count > 0 && playlists.Count == libraryController.MediaSidebar?.SelectedItems.Count;
                }
            }

            // These two commands stay enabled regardless of library state, while folder creation,
            // rename and info are disabled for media views.
            if (command.Name == ApplicationCommands.Shared.ShowMediaOptions.Name)
            {
                return true;
            }
            else if (command.Name == ApplicationCommands.Shared.ResetMediaDefaults.Name)
            {
                return true;
            }
            else if (command.Name == ApplicationCommands.Shared.NewFolder.Name
                  || command.Name == ApplicationCommands.Shared.Rename.Name
                  || command.Name == ApplicationCommands.Shared.GetInfo.Name)
            {
                return false;
            }

            return base.ValidateCommand(command);
        }

        public void ToggleMediaColumnBrowserVisibility(object sender)
        {
            // Flips the saved column browser setting and saves the settings at once.
            CydaTra.Properties.Settings.Default.mediaBrowserShowColumnBrowser = !CydaTra.Properties.Settings.Default.mediaBrowserShowColumnBrowser;
            CydaTra.Properties.Settings.Default.Save();
        }

        public void ToggleMediaShowPlayer(object sender)
        {
            CydaTra.Properties.Settings.Default.mediaShowPlayer = !CydaTra.Properties.Settings.Default.mediaShowPlayer;
        }

        /// <summary>
        /// Restores the media filter, column browser and player settings to fixed values, the
        /// player volume to 5, and every entry in TablesSettings to its defaults.
        /// </summary>
        public void ResetMediaDefaults(object sender)
        {
            CydaTra.Properties.Settings.Default.onlyShowTransferableMedia = true;
            CydaTra.Properties.Settings.Default.hideMediasAlreadyIniTunes = false;
            CydaTra.Properties.Settings.Default.hideDRMProtectedMedia = false;

            CydaTra.Properties.Settings.Default.mediaBrowserShowGenre = true;
            CydaTra.Properties.Settings.Default.mediaBrowserShowArtist = true;
            CydaTra.Properties.Settings.Default.mediaBrowserShowAlbum = true;
            CydaTra.Properties.Settings.Default.mediaBrowserShowColumnBrowser = true;

            CydaTra.Properties.Settings.Default.mediaShowPlayer = true;
            CydaTra.Properties.Settings.Default.mediaPlayerVolume = 5;

            // Tables
            foreach (var item in MediaLibraryViewController.TablesSettings)
            {
                item.Value.ResetToDefaults();
            }
        }

        public void StopAndClearStatusText()
        {
            StatusText = "";
        }

        #region IDisplayOperation

        /// <summary>
        /// Part of IDisplayOperation; starts out null.
        /// </summary>
        public DatasetToolbarButton ToolbarDeleteButton { get; set; } = null;

        #endregion

        #region LibraryController

        /// <summary>
        /// Replaced each time InitializeLibrary runs; most command handlers read it again and
        /// return early while it is null.
        /// </summary>
        [DP]
        public MediaLibraryViewController LibraryController { get => this.Get<MediaLibraryViewController>(); set => this.Set(value); }

        /// <summary>
        /// Space toggles playback: a playing player pauses, a paused one resumes its current track,
        /// and with no current track it starts the suggested one.
        /// </summary>
        private void LibraryController_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                var mediaPlayerViewController = LibraryController?.Player;
                if (mediaPlayerViewController != null)
                {
                    if (mediaPlayerViewController.IsPlaying)
                    {
                        mediaPlayerViewController.Pause();
                    }
                    else
                    {
                        if (mediaPlayerViewController.CurrentTrack != null)
                        {
                            mediaPlayerViewController.Resume();
                        }
                        else
                        {
                            mediaPlayerViewController.PlaySuggested();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
