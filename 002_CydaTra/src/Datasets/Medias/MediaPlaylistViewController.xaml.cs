/*
 * An abstract track list for a playlist, built either from a MediaPlaylist, where rows can be
 * reordered and the original order is kept for undo, or from a title and any set of tracks. On
 * first load it subscribes to artwork updates, shows the first available artwork, and builds a
 * subtitle from the track count and total duration. UpdateLists rebuilds the visible Tracks from
 * AllTracks through the view filter and three settings-driven filters. Edits can be sent to the
 * MediaManager or reverted to the saved copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BetterDP;
using NORSANEX;
using Functional;

namespace CydaTra.Datasets.Medias
{
	public abstract partial class MediaPlaylistViewController : MediaBaseListViewController
	{
		static MediaPlaylistViewController()
		{
			DP.InitializeProperties(typeof(MediaPlaylistViewController));
		}
		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Subtitle { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string ImagePath { get => this.Get<string>(); set => this.Set(value); }
		[DP(DefaultValue = false)] public bool PlaylistIsEdited { get => this.Get<bool>(); set => this.Set(value); }
		[DP(DefaultValue = true)] public bool ShowPlaylistButtons { get => this.Get<bool>(); set => this.Set(value); }
		public MediaPlaylist Playlist { get; set; }

		/// <summary>
		/// Sorting is disabled and row reordering enabled, and a copy of the initial AllTracks is
		/// kept so that CancelPlaylist can restore that order.
		/// </summary>
		public MediaPlaylistViewController(MediaViewController mediaViewController, MediaPlaylist playlist, Action<MediaBaseListViewController> presentController, string[] allowedExtensions, MediaTableColumnsSettings columnsDefinition)
			: base(mediaViewController, playlist.Tracks, presentController, allowedExtensions, columnsDefinition)
		{
			this.Title = playlist.Name;
			this.Playlist = playlist;
			this.AllowSorting = false;
			this.AllowRowReordering = true;
			this.UntouchedTracks = new List<MediaTrack>(this.AllTracks);
			this.Loaded += this.OnLoad;
			this.InitializeComponent();
		}

		/// <summary>
		/// With no Playlist, UpdatePlaylist_Click does nothing and UntouchedTracks stays null, so
		/// CancelPlaylist would leave AllTracks empty.
		/// </summary>
		public MediaPlaylistViewController(MediaViewController mediaViewController, string title, IEnumerable<MediaTrack> tracks, Action<MediaBaseListViewController> presentController, string[] allowedExtensions, MediaTableColumnsSettings columnsDefinition)
			: base(mediaViewController, tracks, presentController, allowedExtensions, columnsDefinition)
		{
			this.Title = title;
			this.Playlist = null;
			this.Loaded += this.OnLoad;
			this.InitializeComponent();
		}


		private bool Disposed { get; set; } = false;
		/// <summary>
		/// Unsubscribes from the static artwork event, which otherwise keeps a reference to this
		/// view through the handler.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (this.Disposed) return;
			if (disposing) { MediaTrack.OnArtworkUpdated -= this.OnArtworkUpdated; }
		}


		private void OnLoad(object sender, RoutedEventArgs e)
		{
			this.Loaded -= this.OnLoad;
			MediaTrack.OnArtworkUpdated += this.OnArtworkUpdated;
			this.UpdateArtwork();
			// Counts the displayed Tracks rather than AllTracks, once, on load. For example, 12
			// tracks use "ItemsCount_Info" with nbDisplayedItems=12, followed by " - " and the
			// total duration when the converter returns one; the subtitle stays unset when there
			// are no tracks.
			var nbItems = this.Tracks.Count;
			if (nbItems > 0)
			{
				var infoStr = nbItems == 1 ? L10N.Localize("ItemCount_Info") : L10N.Localize("ItemsCount_Info", new Dictionary<string, string>() { { "nbDisplayedItems", nbItems.ToString() } });
				// Sums each track's Length as a ulong, starting from 0.
				var lengthStr = MediaDurationTransformer.Convert(this.Tracks.ToList().Reduce<MediaTrack, ulong>(0, (r, o) => r + o.Length));
				if (lengthStr != null) infoStr += " - " + lengthStr;
				this.Subtitle = infoStr;
			}
		}
		public override void UpdateLists()
		{
			// The re-entrancy guard stops a nested call from rebuilding Tracks while it is being
			// refilled.
			if (this.IsUpdatingTracks) return;
			this.IsUpdatingTracks = true;
			// A null view filter keeps every track, and each enabled setting then narrows the list
			// further.
			var displayedTracks = this.AllTracks.Filter(o => this.TracksView.Filter?.Invoke(o) ?? true);
			if (Properties.Settings.Default.onlyShowTransferableMedia) displayedTracks = displayedTracks.Filter(o => o.IsTransferable);
			if (Properties.Settings.Default.hideMediasAlreadyIniTunes) displayedTracks = displayedTracks.Filter(o => !o.IsAlreadyIniTunes);
			if (Properties.Settings.Default.hideDRMProtectedMedia) displayedTracks = displayedTracks.Filter(o => !o.IsProtected && !o.IsAppleMusic);
			// Tracks is refilled in place rather than replaced, so holders of the same collection
			// see the new contents.
			this.Tracks.Clear();
			displayedTracks.ForEach(o => this.Tracks.Add(o));
			this.IsUpdatingTracks = false;
			this.ViewController?.UpdateStatusText();
			this.TracksListViewController?.AsyncUpdateTrackViewVisibleItems();
		}
		public override bool IsFiltered() => this.TracksView.Filter != null;

		private void GoBack(object sender, RoutedEventArgs e) => this.Back?.Invoke();
		private void OnArtworkUpdated(MediaTrack track)
		{
			this.UpdateArtwork();
		}
		private void UpdateArtwork()
		{
			// Runs synchronously on the control's dispatcher and takes the first non-null
			// ArtworkDisplayPath in AllTracks order, or null if there is none. Any track's artwork
			// update triggers this recomputation.
			this.Dispatcher.Invoke(() =>
			{
				this.ImagePath = this.AllTracks.Reduce<MediaTrack, string>(null, (r, o) => r ?? o.ArtworkDisplayPath);
			});
		}
		private void PlayerStatusColumnHeader_MouseMove(object sender, MouseEventArgs e)
		{
			// While the left button is held, the move over this header is marked handled so later
			// handlers do not act on it.
			if (e.LeftButton == MouseButtonState.Pressed) e.Handled = true;
		}

		private void PlayButton_Click(object sender, RoutedEventArgs e)
		{
			this.Player?.PlaySuggested();
		}

		private void UpdatePlaylist_Click(object sender, RoutedEventArgs e)
		{
			if (this.Playlist == null) return;
			// Sends the current AllTracks order. If an operation comes back, it runs
			// asynchronously through DisplayOperation.
			var op = this.MediaManager?.UpdatePlaylist(this.Playlist, this.AllTracks);
			if (op != null) new Helpers.DisplayOperation<MediaViewController>(this.ViewController, op, false).RunASync();
		}
		private void CancelPlaylist_Click(object sender, RoutedEventArgs e)
		{
			this.CancelPlaylist();
		}
		public void CancelPlaylist()
		{
			// A new list is built so that later edits to AllTracks do not change the saved copy.
			this.AllTracks = new List<MediaTrack>();
			if (this.UntouchedTracks != null) this.AllTracks.AddRange(this.UntouchedTracks);
			this.PlaylistIsEdited = false;
			this.UpdateLists();
		}
		private List<MediaTrack> UntouchedTracks;
	}
}
