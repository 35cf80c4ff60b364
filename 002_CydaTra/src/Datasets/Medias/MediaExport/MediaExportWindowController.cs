/*
 * Runs a modal WPF dialog where the user picks which media from a track list to copy to iTunes or
 * to a folder, and returns the choices in Options. The constructor first restores checkbox states
 * from application settings. It then splits the tracks into per-type groups through
 * MediaTypeItems, fills the checkbox labels with the item counts, and computes the initial
 * playlist state and totals. Each selection change reruns _UpdatePlaylistState and
 * _UpdateCountingLabels. Closing by either button writes the checkbox states back to settings and
 * fills Options from the final checkbox states.
 */
using BetterDP;
using NORSANEX;
using NORSANEX.Helpers;
using CydaTra.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ViewKit;

namespace CydaTra.Datasets.Medias.MediaExport
{
	public partial class MediaExportWindowController : RoundedWindow
	{
		/// <summary>
		/// The export type decides the text on the Next button and which help guide opens; the copy
		/// type decides the IsCopyType flags and the wording of the artist and album checkboxes.
		/// </summary>
		public enum MediaExportType { iTunes, Folder }
		/// <summary>
		/// Undefined sets none of the IsCopyType flags, so the music, artist and album wording
		/// applies.
		/// </summary>
		public enum CopyType { Music, Video, Podcast, AudioBook, Undefined }

		/// <summary>
		/// Holds the playlist checkbox's checked state while the checkbox is disabled, so that
		/// state can be restored when it is enabled again.
		/// </summary>
		private bool _PlaylistsCheckboxSavedState;
		/// <summary>
		/// When true, playlists stay enabled even if "my selection" is checked.
		/// </summary>
		private bool _EnablePlaylist;

		public MediaTypeItems MediaTypeItems { get; private set; }
		public MediaCopyOptions Options { get; private set; }

		/// <summary>
		/// The preference loaders run right after InitializeComponent because they write to the
		/// named checkboxes.
		/// </summary>
		public MediaExportWindowController (MediaExportType exportType, CopyType copyType, List<MediaTrack> allTracks, List<MediaTrack> tracksToExport, MediaPlaylist selectedPlaylist, bool enablePlaylists, bool enableMySelection)
		{
			this.InitializeProperties();
			InitializeComponent();

			_LoadMediaTypesFromPreferences();
			_LoadImportOptionsFromPreferences();
			_LoadFolderOptionsFromPreferences();

			Options = new MediaCopyOptions(exportType, copyType);
			// Falls back to an empty string when no music media folder is found.
			Options.ITunesMediaFolder = MediaLibraryHelper.getMediaFolder(MediaLibraryHelper.MediaType.Music).valueOr(""); // default iTunes Media Folder

			Options.SelectedPlaylist = selectedPlaylist;
			iTunesMediaFolder = Options.ITunesMediaFolder;
			IsExportTypeITunes = (exportType == MediaExportType.iTunes);
			IsCopyTypeMusic = copyType == CopyType.Music;
			IsCopyTypeTV = copyType == CopyType.Video;
			IsCopyTypePodcast = copyType == CopyType.Podcast;
			IsCopyTypeAudiobook = copyType == CopyType.AudioBook;
			ShowMusicVideosCheckbox = IsCopyTypeMusic || IsCopyTypeTV;
			NextButton.Content = IsExportTypeITunes ? L10N.Localize("Export_UserAction") : L10N.Localize("Next(Navigation)_UserAction");
			if (IsCopyTypePodcast)
			{
				ArtistCheckbox.Content = L10N.Localize("Channel(Podcast)_Label");
				AlbumCheckbox.Content = L10N.Localize("Show(Podcast)_Label");
			}
			else if (IsCopyTypeAudiobook)
			{
				ArtistCheckbox.Content = L10N.Localize("Author(Audiobook)_Label");
				AlbumCheckbox.Content = L10N.Localize("Serie(Audiobook)_Label");
			}
			else
			{
				ArtistCheckbox.Content = L10N.Localize("Artist(Music)_Label");
				AlbumCheckbox.Content = L10N.Localize("Album(Music)_Label");
			}
			// _EnablePlaylist and MediaTypeItems must be set before _UpdatePlaylistState and the
			// count labels below read them.
			this._EnablePlaylist = enablePlaylists;
			this.MediaTypeItems = new MediaTypeItems(allTracks, tracksToExport);
			MySelectionCheckbox.IsEnabled = enableMySelection;
			// "My selection" starts checked exactly when it is enabled, and "Library" starts as
			// its opposite, so exactly one source is chosen at first.
			MySelectionCheckbox.IsChecked = MySelectionCheckbox.IsEnabled;
			LibraryCheckbox.IsChecked = MySelectionCheckbox.IsChecked == false;
			// When "my selection" is disabled, its label shows 0 instead of the size of the
			// selection.
			int selectionCount = MySelectionCheckbox.IsEnabled ? this.MediaTypeItems.Selected.Count() : 0;
			MySelectionCheckbox.Content = StringTemplate.replace(L10N.Localize("MySelection(nItems)_Info"), "nbItems", selectionCount.ToString());

			MusicCheckbox.Label = StringTemplate.replace(L10N.Localize("Music(nItems)_Label"), "nbItems", this.MediaTypeItems.Music.Count().ToString());
			MusicVideosCheckbox.Label = StringTemplate.replace(L10N.Localize("MusicVideos(nItems)_Label"), "nbItems", this.MediaTypeItems.MusicVideos.Count().ToString());
			MoviesCheckbox.Label = StringTemplate.replace(L10N.Localize("Movies(nItems)_Label"), "nbItems", this.MediaTypeItems.Movies.Count().ToString());
			HomeVideosCheckbox.Label = StringTemplate.replace(L10N.Localize("HomeVideos(nItems)_Label"), "nbItems", this.MediaTypeItems.HomeVideos.Count().ToString());
			TVShowsCheckbox.Label = StringTemplate.replace(L10N.Localize("TVShows(nItems)_Label"), "nbItems", this.MediaTypeItems.TvShows.Count().ToString());
			PodcastsCheckbox.Label = StringTemplate.replace(L10N.Localize("Podcasts(nItems)_Label"), "nbItems", this.MediaTypeItems.Podcasts.Count().ToString());
			AudioBooksCheckbox.Label = StringTemplate.replace(L10N.Localize("AudioBooks(nItems)_Label"), "nbItems", this.MediaTypeItems.AudioBooks.Count().ToString());

			// These calls set the playlist checkbox, the totals and the Next button's enabled
			// state for the restored choices before the window is shown.
			_UpdatePlaylistState();
			_UpdateCountingLabels();
		}
		
		private void _CancelButton_Click(object sender, RoutedEventArgs e)
		{
			// Cancelling also saves the current checkbox states to settings, because _CloseDialog
			// saves for both results.
			_CloseDialog(false);
		}
		
		private void _NextButton_Click(object sender, RoutedEventArgs e)
		{
			_CloseDialog(true);
		}

		private void _LoadMediaTypesFromPreferences()
		{
			// The stored int is a bit-flag set, and each flag drives one checkbox; the podcasts
			// checkbox is not restored here.
			Properties.Settings.PreferenceMediaCopyType preference = (Properties.Settings.PreferenceMediaCopyType)Properties.Settings.Default.mediaCopyType;
			this.MusicCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMusic);
			this.MusicVideosCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMusicVideos);
			this.MoviesCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMovies);
			this.HomeVideosCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryHomeVideos);
			this.TVShowsCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryTVShows);
			this.AudioBooksCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryAudioBooks);
		}
		
		private void _LoadImportOptionsFromPreferences()
		{
			// Restores the iTunes import options from a stored bit-flag int, in the same way as
			// the media types.
			Properties.Settings.PreferenceMediaCopyiTunesImportOptions preference = (Properties.Settings.PreferenceMediaCopyiTunesImportOptions)Properties.Settings.Default.mediaCopyiTunesImportOptions;
			this.PlaylistsCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Playlists);
			this.RatingsCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Ratings);
			this.PlaysCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Plays);
			this.SkipsCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Skips);
			this.LastPlayedCheckbox.IsChecked = preference.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.LastPlayed);
		}
		
		private void _LoadFolderOptionsFromPreferences()
		{
			this.ArtistCheckbox.IsChecked = Properties.Settings.Default.mediaCopyFolderCreateArtistDirectories;
			this.AlbumCheckbox.IsChecked = Properties.Settings.Default.mediaCopyFolderCreateAlbumDirectories;
		}
		
		/// <summary>
		/// Builds the flags from the checkboxes, stores them as an int and returns them so that
		/// _CloseDialog can also put them into Options.ImportOptions. While the playlist checkbox
		/// is disabled, the state saved before it was disabled is used in place of its forced-off
		/// value.
		/// </summary>
		private Properties.Settings.PreferenceMediaCopyiTunesImportOptions _SaveImportOptionsToPreferences()
		{
			var preference = Properties.Settings.PreferenceMediaCopyiTunesImportOptions.None;
			if ((this.PlaylistsCheckbox.IsEnabled && this.PlaylistsCheckbox.IsChecked == true) || (!this.PlaylistsCheckbox.IsEnabled && this._PlaylistsCheckboxSavedState))
				preference |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Playlists;
			if (this.PlaylistsCheckbox.IsChecked == true)
				preference |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Playlists;
			if (this.RatingsCheckbox.IsChecked == true)
				preference |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Ratings;
			if (this.PlaysCheckbox.IsChecked == true)
				preference |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Plays;
			if (this.SkipsCheckbox.IsChecked == true)
				preference |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Skips;
			if (this.LastPlayedCheckbox.IsChecked == true)
				preference |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.LastPlayed;
			Properties.Settings.Default.mediaCopyiTunesImportOptions = (int)preference;
			return preference;
		}
		
		/// <summary>
		/// IsChecked is used directly as a bool on these controls. Podcasts are not stored, which
		/// matches the loader.
		/// </summary>
		private void _SaveMediaTypesToPreferences()
		{
			var preference = Properties.Settings.PreferenceMediaCopyType.None;
			if (this.MusicCheckbox.IsChecked)
				preference |= Properties.Settings.PreferenceMediaCopyType.LibraryMusic;
			if (this.MusicVideosCheckbox.IsChecked)
				preference |= Properties.Settings.PreferenceMediaCopyType.LibraryMusicVideos;
			if (this.MoviesCheckbox.IsChecked)
				preference |= Properties.Settings.PreferenceMediaCopyType.LibraryMovies;
			if (this.HomeVideosCheckbox.IsChecked)
				preference |= Properties.Settings.PreferenceMediaCopyType.LibraryHomeVideos;
			if (this.TVShowsCheckbox.IsChecked)
				preference |= Properties.Settings.PreferenceMediaCopyType.LibraryTVShows;
			if (this.AudioBooksCheckbox.IsChecked)
				preference |= Properties.Settings.PreferenceMediaCopyType.LibraryAudioBooks;
			Properties.Settings.Default.mediaCopyType = (int)preference;
		}
		
		private void _SaveFolderOptionsToPreferences()
		{
			Properties.Settings.Default.mediaCopyFolderCreateArtistDirectories = this.ArtistCheckbox.IsChecked == true;
			Properties.Settings.Default.mediaCopyFolderCreateAlbumDirectories = this.AlbumCheckbox.IsChecked == true;
		}
		
		/// <summary>
		/// Settings are saved before Options is filled and before the window closes, so the saved
		/// state matches what the user saw whichever button was pressed.
		/// </summary>
		private void _CloseDialog(bool dialogResult)
		{
			_SaveMediaTypesToPreferences();
			_SaveFolderOptionsToPreferences();
			this.Options.ImportOptions = _SaveImportOptionsToPreferences();
			Properties.Settings.Default.Save();
			// Playlists are created only when the checkbox is visible, enabled and checked. The
			// value saved to settings is not enough on its own.
			this.Options.CreatePlaylists = this.PlaylistsCheckbox.IsVisible && this.PlaylistsCheckbox.IsEnabled && this.PlaylistsCheckbox.IsChecked == true;
			this.Options.CreateArtistDirectories = this.ArtistCheckbox.IsChecked == true;
			this.Options.CreateAlbumDirectories = this.AlbumCheckbox.IsChecked == true;
			this.Options.TracksToCopy = _WantedTracks();
			this.DialogResult = dialogResult;
			this.Close();
		}

		/// <summary>
		/// These flags and labels are stored through the Get/Set helpers and not in backing fields,
		/// so they can be read from the window's markup.
		/// </summary>
		[DP] public bool IsExportTypeITunes { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool IsCopyTypeMusic { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool IsCopyTypeTV { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool IsCopyTypePodcast { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool IsCopyTypeAudiobook { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool ShowMusicVideosCheckbox { get { return this.Get<bool>(); } set { this.Set(value); } }

		[DP] public string SelectedItemsLabel { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public string AlreadyIniTunesLabel { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public string TotalItemsLabel { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public string iTunesMediaFolder { get { return this.Get<string>(); } set { this.Set(value); } }
		
		/// <summary>
		/// Playlists are disabled only when "my selection" is checked and _EnablePlaylist is false.
		/// On a switch to disabled, the current check is saved and cleared. On a switch back to
		/// enabled, the saved check is restored. When the enabled state does not change, only the
		/// label is refreshed.
		/// </summary>
		void _UpdatePlaylistState()
		{
			var checkBox = PlaylistsCheckbox;
			// Returns early if the named checkbox has not been assigned.
			if (checkBox == null)
				return;

			bool playlistEnabled = this.MySelectionCheckbox.IsChecked != true || _EnablePlaylist;
			if (checkBox.IsEnabled != playlistEnabled)
			{
				if (!checkBox.IsEnabled)
					checkBox.IsChecked = this._PlaylistsCheckboxSavedState;
				else
				{
					this._PlaylistsCheckboxSavedState = checkBox.IsChecked == true;
					checkBox.IsChecked = false;
				}
				checkBox.IsEnabled = playlistEnabled;
			}
			checkBox.Content = playlistEnabled ? L10N.Localize("Playlist_Label") : L10N.Localize("DisabledPlaylist_Label");
		}
		
		/// <summary>
		/// Sums the item counts and the already-in-iTunes counts of every type whose checkbox is
		/// both visible and checked. Example: Music with 120 items, 20 of them already in iTunes,
		/// plus Movies with 5 items, 0 already there, gives 125 selected, 20 already there and a
		/// total of 105.
		/// </summary>
		void _UpdateCountingLabels()
		{
			var selectedCount = 0u;
			var alreadyIniTunesCount = 0u;

			if (this.MusicCheckbox.Visibility == Visibility.Visible && this.MusicCheckbox.IsChecked == true)
			{
				selectedCount += (uint)this.MediaTypeItems.Music.Count();
				alreadyIniTunesCount += (uint)this.MediaTypeItems.AlreadyIniTunesMusic.Count();
			}
			if (this.MusicVideosCheckbox.Visibility == Visibility.Visible && this.MusicVideosCheckbox.IsChecked == true)
			{
				selectedCount += (uint)this.MediaTypeItems.MusicVideos.Count();
				alreadyIniTunesCount += (uint)this.MediaTypeItems.AlreadyIniTunesMusicVideos.Count();
			}
			if (this.MoviesCheckbox.Visibility == Visibility.Visible && this.MoviesCheckbox.IsChecked == true)
			{
				selectedCount += (uint)this.MediaTypeItems.Movies.Count();
				alreadyIniTunesCount += (uint)this.MediaTypeItems.AlreadyIniTunesMovies.Count();
			}
			if (this.HomeVideosCheckbox.Visibility == Visibility.Visible && this.HomeVideosCheckbox.IsChecked == true)
			{
				selectedCount += (uint)this.MediaTypeItems.HomeVideos.Count();
				alreadyIniTunesCount += (uint)this.MediaTypeItems.AlreadyIniTunesHomeVideos.Count();
			}
			if (this.TVShowsCheckbox.Visibility == Visibility.Visible && this.TVShowsCheckbox.IsChecked == true)
			{
				selectedCount += (uint)this.MediaTypeItems.TvShows.Count();
				alreadyIniTunesCount += (uint)this.MediaTypeItems.AlreadyIniTunesTvShows.Count();
			}
			if (this.PodcastsCheckbox.Visibility == Visibility.Visible && this.PodcastsCheckbox.IsChecked == true)
			{
				selectedCount += (uint)this.MediaTypeItems.Podcasts.Count();
				alreadyIniTunesCount += (uint)this.MediaTypeItems.AlreadyIniTunesPodcasts.Count();
			}
			if (this.AudioBooksCheckbox.Visibility == Visibility.Visible && this.AudioBooksCheckbox.IsChecked == true)
			{
				selectedCount += (uint)this.MediaTypeItems.AudioBooks.Count();
				alreadyIniTunesCount += (uint)this.MediaTypeItems.AlreadyIniTunesAudioBooks.Count();
			}

			// The Library label always shows the sum for the checked media types, even when "my
			// selection" then replaces the counts below.
			this.LibraryCheckbox.Content = StringTemplate.replace(L10N.Localize("Library(Media)nItems_Label"), "nbItems", selectedCount.ToString());
			// With "my selection" checked, the selection's counts replace the per-type sums for
			// the totals and for the Next button.
			if (this.MySelectionCheckbox.IsChecked == true)
			{
				selectedCount = (uint)this.MediaTypeItems.Selected.Count();
				alreadyIniTunesCount = (uint)this.MediaTypeItems.AlreadyIniTunesSelected.Count();
			}

			var totalCount = (selectedCount - alreadyIniTunesCount < 0 ? 0 : selectedCount - alreadyIniTunesCount);
			this.SelectedItemsLabel = StringTemplate.replace(L10N.Localize("SelectedItems(Export)_Info"), "count", selectedCount.ToString());
			this.AlreadyIniTunesLabel = StringTemplate.replace(L10N.Localize("ItemsAlreadyInItunes:_Count"), "count", alreadyIniTunesCount.ToString());
			this.TotalItemsLabel = StringTemplate.replace(L10N.Localize("TotalItemsItems(Export)_Info"), "count", totalCount.ToString());
			// Next stays disabled while nothing would be exported.
			this.NextButton.IsEnabled = selectedCount != 0;
		}

		/// <summary>
		/// "My selection" takes priority, then the podcast copy type, which returns every podcast
		/// whatever the checkboxes say. Otherwise the tracks of each checked and visible type are
		/// joined in a fixed order. IsVisible here also needs the window to be shown, unlike the
		/// Visibility test used for the counts.
		/// </summary>
		private List<MediaTrack> _WantedTracks()
		{
			if (this.MySelectionCheckbox.IsChecked == true)
				return this.MediaTypeItems.Selected;

			if (this.IsCopyTypePodcast == true)
				return this.MediaTypeItems.Podcasts;

			var tracksToCopy = new List<MediaTrack>();
			if (this.MusicCheckbox.IsVisible && this.MusicCheckbox.IsChecked)
				tracksToCopy.AddRange(this.MediaTypeItems.Music);
			if (this.MusicVideosCheckbox.IsVisible && this.MusicVideosCheckbox.IsChecked)
				tracksToCopy.AddRange(this.MediaTypeItems.MusicVideos);
			if (this.MoviesCheckbox.IsVisible && this.MoviesCheckbox.IsChecked)
				tracksToCopy.AddRange(this.MediaTypeItems.Movies);
			if (this.HomeVideosCheckbox.IsVisible && this.HomeVideosCheckbox.IsChecked)
				tracksToCopy.AddRange(this.MediaTypeItems.HomeVideos);
			if (this.TVShowsCheckbox.IsVisible && this.TVShowsCheckbox.IsChecked)
				tracksToCopy.AddRange(this.MediaTypeItems.TvShows);
			if (this.AudioBooksCheckbox.IsVisible && this.AudioBooksCheckbox.IsChecked)
				tracksToCopy.AddRange(this.MediaTypeItems.AudioBooks);
			return tracksToCopy;
		}

		/// <summary>
		/// Shared handler for the source and media-type checkboxes; the playlist state is updated
		/// before the labels are recomputed.
		/// </summary>
		void WhatToImportSelectionChanged(object sender, RoutedEventArgs e)
		{
			_UpdatePlaylistState();
			_UpdateCountingLabels();
		}

		/// <summary>
		/// The export type picks the guide first, and the podcast guide applies only to folder
		/// exports.
		/// </summary>
		void HelpButton_Click (object sender, RoutedEventArgs e)
		{
			if (IsExportTypeITunes)
				URL.OpenInBrowser ("https://help.example/guides/how-to-transfer-music-from-my-iphone-to-itunes");
			else if (IsCopyTypePodcast)
				URL.OpenInBrowser ("https://help.example/guides/export-import-iphone-podcasts#export-window");
			else
				URL.OpenInBrowser ("https://help.example/guides/how-to-transfer-music-from-my-iphone-to-my-computer");
			// Marks the click as handled so that it does not keep routing to parent elements.
			e.Handled = true;
		}
	}
}
