/*
 * Runs a media track list: the given tracks are copied into AllTracks, while the shown rows live
 * in Tracks and its default collection view, which carries the sort order and the search filter.
 * On first load a nested table controller is created, placed in the view and given its saved
 * column layout. Changes to the shared settings either rebuild the lists through the subclass or
 * save or reload that layout. Activation hands the arranged rows to the player, and the command
 * methods play, pause, open album lists held in a static cache, or turn dropped files into manager
 * operations run asynchronously. Dispose removes the settings subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORSANEX;
using System.Windows.Data;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using BetterDP;
using ViewKit;
using CydaTra.UICustom.DialogBox;
using CydaTra.Datasets.BaseClasses.Dragging;

namespace CydaTra.Datasets.Medias
{
	public abstract partial class MediaBaseListViewController : ViewController, IDisposable
	{
		/// <summary>
		/// Created in OnLoad, so it is null before the first load; until then the column helpers
		/// return early and the track queries give null or empty lists.
		/// </summary>
		protected MediaListViewController TracksListViewController;

		public bool HasFilters;
		public bool AllowSorting = true;
		public bool AllowRowReordering;

		/// <summary>
		/// Set by ShowAlbumForTrack on the album controller it presents;
		/// ValidateOperationForEditedPlaylist reads it to find the playlist an album list was
		/// opened from.
		/// </summary>
		public MediaBaseListViewController SourceController;

		static MediaBaseListViewController()
		{
			// A static constructor runs once, before the first instance's constructor sets Tracks,
			// TracksView and the other [DP] properties.
			DP.InitializeProperties(typeof(MediaBaseListViewController));
		}

		public MediaBaseListViewController(MediaViewController mediaViewController, IEnumerable<MediaTrack> tracks, Action<MediaBaseListViewController> presentController, string[] allowedExtensions, MediaTableColumnsSettings columnsSettings)
		{
			Tracks = new ObservableCollection<MediaTrack>();
			// Sorting and the Search filter act on this view, not on Tracks itself.
			TracksView = CollectionViewSource.GetDefaultView(Tracks);

			// A separate list from the shown rows; MediaDrop maps a row back to its index here.
			AllTracks = new List<MediaTrack>(tracks);

			ViewController = mediaViewController;
			// The as-cast gives null for any other manager type; IsiOSDevice is then false and
			// MediaDrop returns early.
			MediaManager = mediaViewController.Manager as MediaManager;

			PresentController = presentController;
			AllowedExtensions = allowedExtensions;

			ColumnsSettings = columnsSettings;
			IsiOSDevice = MediaManager?.Device?.type() == Device.Type.iOS;

			Loaded += OnLoad;
			// The static settings object holds this handler until Dispose(true) removes it.
			CydaTra.Properties.Settings.Default.PropertyChanged += SettingsChanged;
		}

		/// <summary>
		/// Shared by every list controller and keyed "Album;Artist", so an album list is built once
		/// and reused on later visits.
		/// </summary>
		public static Dictionary<string, MediaPlaylistViewController> AlbumListViewControllers = new Dictionary<string, MediaPlaylistViewController>();

		public Dictionary<string, string> Labels = new Dictionary<string, string>
		{
			{"allGenres", "All_n_Genres_Label"},
			{"allArtists", "All_n_Artists_Label"},
			{"allAlbums", "All_n_Albums_Label"},
			{"purchasedOrAppleMusic", "PurchasedOrAppleMusic(iTunes)_Label"},
			{"exportToiTunes", "ExportToITunes_UserAction"},
			{"showAlbum", "ShowAlbum_UserAction"},
			{"deleteTrack", "Delete_UserAction"},
		};

		// Additional sorting

		public virtual void AddSortDescriptions()
		{
			// Rows order by album, then disc, track number and title, so track 2 of disc 1 comes
			// before track 1 of disc 2 within one album. Each call appends four more descriptions.
			TracksView.SortDescriptions.Add(new SortDescription("Album", ListSortDirection.Ascending));
			TracksView.SortDescriptions.Add(new SortDescription("DiscNumber", ListSortDirection.Ascending));
			TracksView.SortDescriptions.Add(new SortDescription("TrackNumber", ListSortDirection.Ascending));
			TracksView.SortDescriptions.Add(new SortDescription("Title", ListSortDirection.Ascending));
		}

		public abstract bool IsFiltered();
		public abstract MediaPlaylistViewController GetNewAlbumViewControllerFor(string album, List<MediaTrack> tracks);
		public abstract void UpdateLists();

		public bool IsUpdatingTracks { get; set; }
		public List<MediaTrack> AllTracks { get; set; }
		public MediaViewController ViewController { get; set; }
		public MediaManager MediaManager { get; set; }
		public bool IsiOSDevice { get; set; }

		// Bindable property

		[DP] public MediaPlayerViewController Player { get => this.Get<MediaPlayerViewController>(); set => this.Set(value); }
		public string[] AllowedExtensions { get; set; }

		[DP] public ObservableCollection<MediaTrack> Tracks { get => this.Get<ObservableCollection<MediaTrack>>(); set => this.Set(value); }
		[DP] public ICollectionView TracksView { get => this.Get<ICollectionView>(); set => this.Set(value); }

		// Commands
		[DP] public Action<MediaBaseListViewController> PresentController { get => this.Get<Action<MediaBaseListViewController>>(); set => this.Set(value); }
		[DP] public ICommand ShowAlbumForTrackCommand { get => this.Get<ICommand>(); set => this.Set(value); }
		[DP] public ICommand PlayTrackCommand { get => this.Get<ICommand>(); set => this.Set(value); }
		[DP] public ICommand PauseTrackCommand { get => this.Get<ICommand>(); set => this.Set(value); }
		[DP] public ICommand CannotTransfertTrackCommand { get => this.Get<ICommand>(); set => this.Set(value); }
		[DP] public ICommand CannotPlayTrackCommand { get => this.Get<ICommand>(); set => this.Set(value); }

		[DP] public MediaTableColumnsSettings ColumnsSettings { get => this.Get<MediaTableColumnsSettings>(); set => this.Set(value); }
		[DP] public bool IsPlayingView { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public Action Back { get => this.Get<Action>(); set => this.Set(value); }


		// ==============================================================================
		// View controller events
		// ==============================================================================

		void SettingsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The three filter settings rebuild the lists, the window placement saves the column
			// layout, and this list's own column setting reloads it.
			if (e?.PropertyName == "onlyShowTransferableMedia" || e?.PropertyName == "hideMediasAlreadyIniTunes" || e?.PropertyName == "hideDRMProtectedMedia")
			{
				UpdateLists();
			}
			else if (e?.PropertyName == "mainWindowPlacement")
			{ 
				SaveTracksListViewColumnsSettings();
			}
			else if (e?.PropertyName == ColumnsSettings.SettingName)
			{ 
				LoadTracksListViewColumnsSettings();
			}
		}

		~MediaBaseListViewController()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// Automatically called by Dispose(), and indirectly by the destructor.
		/// </summary>
		bool Disposed { get; set; }
		protected virtual void Dispose(bool disposing)
		{
			// The flag makes a second call, from Dispose or the finalizer, do nothing.
			if (Disposed)
			{ 
				return;
			}
			Disposed = true;
			// Only an explicit Dispose passes true; the finalizer path leaves the event
			// subscription alone.
			if (disposing)
			{
				// Unsubscribe from property changed event
				CydaTra.Properties.Settings.Default.PropertyChanged -= SettingsChanged;
			}
		}


		/// <summary>
		/// The track table goes into the TracksListViewContainer of the subclass' view on the first
		/// load, with the saved column layout; the lists that may be sorted get their default order.
		/// </summary>
		void OnLoad(object sender, RoutedEventArgs e)
		{
			// Unsubscribing first keeps a later Loaded event from adding sort descriptions again
			// or creating a second table.
			Loaded -= OnLoad;

			if (AllowSorting)
			{
				AddSortDescriptions();
			}

			TracksListViewController = new MediaListViewController(this);
			(FindName("TracksListViewContainer") as System.Windows.Controls.Panel)?.Children.Add(TracksListViewController);
			// The layout can only be applied once the table exists.
			LoadTracksListViewColumnsSettings();
		}

		// TableView columns settings

		private void SaveTracksListViewColumnsSettings()
		{
			if (TracksListViewController == null)
			{
				return;
			}
			ColumnsSettings?.SaveTableColumnSettings(TracksListViewController.TracksListView);
		}

		private void LoadTracksListViewColumnsSettings()
		{
			if (TracksListViewController == null)
			{
				return;
			}
			ColumnsSettings?.SetTableColumnSettings(TracksListViewController.TracksListView);
		}

		public void WillBecomeActive()
		{
			if (Player != null)
			{
				// An empty list gives a null first track for the suggestion.
				var tracks = ArrangedTracks();
				Player.SuggestToPlay(tracks.FirstOrDefault(), tracks, this);
			}
			LoadTracksListViewColumnsSettings();
			// PlayTrack relies on this flag to decide between resuming and restarting.
			IsPlayingView = this == MediaLibraryViewController.PlayingViewController;
			ViewController.UpdateStatusText();
		}

		public void WillResignActive()
		{
			SaveTracksListViewColumnsSettings();
		}

		public virtual Operation DeleteOrRemoveOperation(MediaManager mediaManager, List<MediaTrack> tracks)
		{
			// Subclasses may override this to remove tracks instead of deleting them.
			return mediaManager.DeleteTracks(tracks);
		}

		public MediaTrack ClickedTrack()
		{
			return TracksListViewController?.ClickedTrack();
		}

		public List<MediaTrack> ArrangedTracks()
		{
			return TracksListViewController?.ArrangedTracks() ?? new List<MediaTrack>();
		}

		public List<MediaTrack> SelectedTracks()
		{
			return TracksListViewController?.SelectedTracks() ?? new List<MediaTrack>();
		}

		public void ShowAlbumForTrack(MediaTrack track)
		{
			if (track == null)
			{
				return;
			}
			// Album "X" by artist "Y" gives key "X;Y", so same-named albums by different artists
			// get separate entries.
			var albumKey = $"{track.Album};{track.Artist}";

			// These tracks are only used when a new album controller is created; a cached one
			// keeps the list it was built with.
			var tracks = MediaHelper.AlbumTracks(track, Tracks);

			MediaPlaylistViewController viewController = null;
			if (AlbumListViewControllers.ContainsKey(albumKey))
			{
				viewController = AlbumListViewControllers[albumKey];
			}
			// An album list asked to show its own album does nothing.
			if (ReferenceEquals(viewController, this))
			{
				return;
			}
			if (viewController == null)
			{
				viewController = GetNewAlbumViewControllerFor(track.Album, tracks);
				if (viewController == null)
				{
					return;
				}
				// Cached only when the subclass returned a controller.
				AlbumListViewControllers[albumKey] = viewController;
			}
			// Back and SourceController are reset on every visit, so the album list returns to
			// whichever list opened it last.
			viewController.Back = () => { PresentController?.Invoke(this); };
			viewController.SourceController = this;
			PresentController?.Invoke(viewController);
		}

		public void PlayTrack(MediaTrack track)
		{
			if (Player == null || track == null)
			{
				return;
			}
			var tracks = ArrangedTracks();
			// A track that the filter hides from the arranged rows is ignored.
			if (!tracks.Contains(track))
			{
				return;
			}
			// The same track on the list that is already playing resumes instead of restarting.
			if (Player.CurrentTrack == track && IsPlayingView)
			{
				Player.Resume();
				return;
			}
			Player.Play(track, tracks, this);
		}

		public void PauseTrack(MediaTrack track)
		{
			if (Player == null)
			{
				return;
			}
			// A pause request for any track other than the current one is ignored.
			if (Player.CurrentTrack != track)
			{
				return;
			}
			Player.Pause();
		}

		public void CannotTransfertTrack(MediaTrack track)
		{
			// IsAppleMusic is nullable here; Equals(true) treats a null track or value as not
			// Apple Music and picks the iCloud texts.
			UICustom.DialogBox.DialogBoxWindow.ShowDialogBoxInfo(
				L10N.Localize((track?.IsAppleMusic).Equals(true) ?
					"AppleMusicWarning_Title" : "iCloudMediaWarning_Title"),
				L10N.Localize((track?.IsAppleMusic).Equals(true) ?
					"CannotTransfertAppleMusicMedia_Info" : "CannotTransfertiCloudMedia_Info"),
				"");
		}

		public void CannotPlayTrack(MediaTrack track)
		{
			UICustom.DialogBox.DialogBoxWindow.ShowDialogBoxInfo(
				L10N.Localize("ProtectedWithDRMWarning_Title"),
				L10N.Localize("CannotPlayProtectedMediaiTunes_Info"),
				"");
		}

		public virtual void Search(string text)
		{
			// The filter is set on the view first, so UpdateLists sees the filtered rows.
			TracksView.Filter = MediaHelper.SearchPredicateForTracks(text);
			UpdateLists();
		}

		public void Play(MediaTrack track)
		{
			if (Player == null)
			{
				return;
			}
			// Unlike PlayTrack, this skips the membership check and the resume case.
			var tracks = ArrangedTracks();
			Player.Play(track, tracks, this);
		}

		public void MediaDrop(DragEventArgs e, int dropIndex)
		{
			if (AllowedExtensions == null)
			{
				return;
			}

			if (ViewController == null || MediaManager == null)
			{
				return;
			}

			// Only files with an allowed extension come back.
			var paths = DropHelper.FilesFromDragEventArgs(e, AllowedExtensions);

			if (paths.Count > 0)
			{
				Operation operation = null;

				if (this is MediaPlaylistViewController playlistViewController)
				{
					var playlist = playlistViewController.Playlist;
					if (playlist != null)
					{
						if (playlistViewController.ValidateOperationForEditedPlaylist())
						{
							// The drop position is a row of the shown list, which filters may thin out; the
							// manager takes the index of that row's track in the playlist, and none at the end.
							var rows = ArrangedTracks();
							// With AllTracks [A, B, C] and the filter showing rows [A, C], a drop
							// at row 1 gives C's index 2, and a drop at row 2, past the end, gives
							// -1.
							operation = MediaManager.AddTracksToPlaylist(playlist, paths, dropIndex: dropIndex < rows.Count ? AllTracks.IndexOf(rows[dropIndex]) : -1);
						}
					}
				}
				else
				{
					// The flag is true only when this list is a PodcastsTrackListViewController.
					operation = MediaManager.CopyPathsToDevice(paths, databaseIndex: this is PodcastsTrackListViewController);
				}

				if (operation != null)
				{
					var displayOperation = new Helpers.DisplayOperation<MediaViewController>(ViewController, operation);
					// The operation runs asynchronously, with its progress shown through
					// ViewController.
					displayOperation.RunASync();
				}
			}
		}

		public bool ValidateOperationForEditedPlaylist()
		{
			if (!(this is MediaPlaylistViewController playlistViewController))
			{
				// Lists that are not playlists never need the warning.
				return true;
			}
			if (this is MediaAlbumViewController albumVC)
			{
				// An album list checks the playlist it was opened from; if that source is not a
				// playlist, the dialog is shown.
				if (albumVC.SourceController is MediaPlaylistViewController sourcePlaylistVC)
				{
					if (!sourcePlaylistVC.PlaylistIsEdited)
					{
						return true;
					}
				}
			}
			else if (!playlistViewController.PlaylistIsEdited)
			{
				return true;
			}

			var buttons = new List<DialogButton>
			{
				new DialogButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Normal, 0),
				new DialogButton(L10N.Localize("Continue_UserReply"), DialogButton.Behavior.Default, 1),
			};

			// True only when the user picks Continue, whose value is 1; Cancel's 0 or any other
			// result gives false.
			return DialogBoxWindow.ShowDialogBoxWithCustomButtons(
				L10N.Localize("MediaEditedPlaylistWarning_Title"),
				L10N.Localize("MediaEditedPlaylistWarning_Info"), "",
				DialogKind.Warning, buttons)
				.Equals(1);
		}
	}
}
