/*
 * An options page in the media copy wizard for copying into iTunes. On its first load it counts
 * the tracks the copy covers, counts how many of them are already in iTunes, shows the iTunes
 * media folder and the current import flags, and displays the difference as the number of tracks
 * to copy. Checkbox clicks rebuild the import flag set on the MediaCopyOptions object held by the
 * base class. The three buttons pass wizard navigation to the page controller.
 */
namespace CydaTra.Datasets.Media.MediaCopyWindow
{
    using System.Windows.Controls;

    using NORSANEX;
    using NORSANEX.Helpers;

    /// <summary>
    /// Interaction logic for MediaCopyOptionsiTunesViewController.xaml
    /// </summary>
    public partial class MediaCopyOptionsiTunesViewController : MediaCopyViewController
    {
        /// <summary>
        /// Loaded is subscribed before InitializeComponent, so the statistics handler runs once the
        /// page is actually shown and its named controls exist.
        /// </summary>
        public MediaCopyOptionsiTunesViewController(MediaCopyOptions options)
            : base(options)
        {
            this.Loaded += this._MediaCopyOptionsFolderView_OnLoaded;
            this.InitializeComponent();
        }

        private void _MediaCopyOptionsFolderView_OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The handler removes itself, so the counts are computed only on the first Loaded
            // event. If the page is attached to the tree again, the values from the first pass
            // stay on the options object.
            this.Loaded -= this._MediaCopyOptionsFolderView_OnLoaded;

            // Total number of tracks covered by this copy. It is a long so that the subtraction in
            // the tracks-to-copy figure is done in long arithmetic.
            long number = 0;

            // The shared counter is reset before counting, so a value left on the same options
            // object by earlier use is not added to.
            this._Options.NumberOfSelectedTracksAlreadyIniTunes = 0;
            // The selection branch is taken only when the Selection flag is set and the selection
            // is non-empty. With the flag set but nothing selected, the library category branch
            // below is used instead.
            if (this._Options.SelectedItems.Count > 0 && this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.Selection))
            {
                number = this._Options.SelectedItems.Count;

                foreach (MediaTrack track in this._Options.SelectedItems)
                {
                    if (track.IsAlreadyIniTunes)
                    {
                        this._Options.NumberOfSelectedTracksAlreadyIniTunes++;
                    }
                }
            }
            else
            {
                // The total is the sum of the list counts for every category flag set in Type. For
                // example, LibraryMusic plus LibraryMovies with 120 songs and 5 movies gives 125.
                if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMusic))
                {
                    number += this._Options.Songs.Count;
                }

                if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMusicVideos))
                {
                    number += this._Options.MusicVideos.Count;
                }

                if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMovies))
                {
                    number += this._Options.Movies.Count;
                }

                if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryHomeVideos))
                {
                    number += this._Options.HomeVideos.Count;
                }

                if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryTVShows))
                {
                    number += this._Options.TVShows.Count;
                }

                if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryPodcasts))
                {
                    number += this._Options.Podcasts.Count;
                }

                if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryiTunesU))
                {
                    number += this._Options.ITunesU.Count;
                }

                if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryAudioBooks))
                {
                    number += this._Options.AudioBooks.Count;
                }

                // The already-in-iTunes count scans every track in the media manager and checks
                // each track's kind against the selected categories, rather than using the
                // per-category lists summed above. Because of the else-if chain, a track counts at
                // most once, even if its kind carries several flags that match selected
                // categories.
                foreach (MediaTrack track in this._Options.MediaManager.Tracks)
                {
                    if (track.IsAlreadyIniTunes)
                    {
                        if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMusic) && track.MediaTrackKind.HasFlag(MediaTrack.Kind.Song))
                        {
                            this._Options.NumberOfSelectedTracksAlreadyIniTunes++;
                        }
                        else if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMusicVideos) && track.MediaTrackKind.HasFlag(MediaTrack.Kind.MusicVideo))
                        {
                            this._Options.NumberOfSelectedTracksAlreadyIniTunes++;
                        }
                        else if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMovies) && track.MediaTrackKind.HasFlag(MediaTrack.Kind.Movie))
                        {
                            this._Options.NumberOfSelectedTracksAlreadyIniTunes++;
                        }
                        else if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryHomeVideos) && track.MediaTrackKind.HasFlag(MediaTrack.Kind.HomeVideo))
                        {
                            this._Options.NumberOfSelectedTracksAlreadyIniTunes++;
                        }
                        else if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryTVShows) && track.MediaTrackKind.HasFlag(MediaTrack.Kind.TVShow))
                        {
                            this._Options.NumberOfSelectedTracksAlreadyIniTunes++;
                        }
                        else if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryPodcasts) && track.MediaTrackKind.HasFlag(MediaTrack.Kind.Podcast))
                        {
                            this._Options.NumberOfSelectedTracksAlreadyIniTunes++;
                        }
                        else if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryiTunesU) && track.MediaTrackKind.HasFlag(MediaTrack.Kind.iTunesU))
                        {
                            this._Options.NumberOfSelectedTracksAlreadyIniTunes++;
                        }
                        else if (this._Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryAudioBooks) && track.MediaTrackKind.HasFlag(MediaTrack.Kind.AudioBook))
                        {
                            this._Options.NumberOfSelectedTracksAlreadyIniTunes++;
                        }
                    }                   
                }
            }

            // Shows where the copied files will go in iTunes.
            this._TextBlockDestinationFolder.Text = this._Options.ITunesMediaFolder;

            // Each checkbox mirrors one bit of the stored import flags, so the page opens with the
            // choices already saved on the options object.
            this._CheckBoxOptionImportPlaylists.IsChecked = this._Options.ITunesImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Playlists);
            this._CheckBoxOptionImportRatings.IsChecked = this._Options.ITunesImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Ratings);
            this._CheckBoxOptionImportPlays.IsChecked = this._Options.ITunesImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Plays);
            this._CheckBoxOptionImportSkips.IsChecked = this._Options.ITunesImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Skips);
            this._CheckBoxOptionImportLastPlayed.IsChecked = this._Options.ITunesImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.LastPlayed);

            // The three statistics are written together, so selected equals already-in-iTunes plus
            // to-copy. For example, 125 selected with 30 already present shows 95 to copy.
            this._TextBlockStatisticsSelectedTracks.Text = number.ToString();
            this._TextBlockStatisticsAlreadyInitunes.Text = this._Options.NumberOfSelectedTracksAlreadyIniTunes.ToString();
            this._TextBlockStatisticsTracksToCopy.Text = (number - this._Options.NumberOfSelectedTracksAlreadyIniTunes).ToString();

            // When the iTunes library instance reports empty, the already-in-iTunes figure is
            // replaced by a localized info text. The selected and to-copy figures still use the
            // computed count.
            if (iTunesLibrary.getInstance().isEmpty())
            {
                this._TextBlockStatisticsAlreadyInitunes.Text = L10N.Localize("WillCheckTracksAlreadyIniTunes_Info");
            }
        }

        private void _OptionClicked(object sender, System.Windows.RoutedEventArgs e)
        {
            // The flag set is cleared and rebuilt from all five checkboxes on every click, so
            // unchecking a box removes its flag. The comparison with true treats a null IsChecked
            // the same as unchecked.
            this._Options.ITunesImportOptions = (Properties.Settings.PreferenceMediaCopyiTunesImportOptions) 0;

            if (this._CheckBoxOptionImportPlaylists.IsChecked == true)
            {
                this._Options.ITunesImportOptions |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Playlists;
            }

            if (this._CheckBoxOptionImportRatings.IsChecked == true)
            {
                this._Options.ITunesImportOptions |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Ratings;
            }

            if (this._CheckBoxOptionImportPlays.IsChecked == true)
            {
                this._Options.ITunesImportOptions |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Plays;
            }

            if (this._CheckBoxOptionImportSkips.IsChecked == true)
            {
                this._Options.ITunesImportOptions |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Skips;
            }

            if (this._CheckBoxOptionImportLastPlayed.IsChecked == true)
            {
                this._Options.ITunesImportOptions |= Properties.Settings.PreferenceMediaCopyiTunesImportOptions.LastPlayed;
            }
        }

        /// <summary>
        /// Cancel, Previous and Next do no work themselves and pass null to the matching page
        /// controller call.
        /// </summary>
        private void _Button_Cancel(object sender, System.Windows.RoutedEventArgs e)
        {
            this.MediaCopyPageController.MediaCopyStop(null);
        }

        private void _Button_Previous(object sender, System.Windows.RoutedEventArgs e)
        {
            this.MediaCopyPageController.MediaCopyPrevious(null);
        }

        private void _Button_Next(object sender, System.Windows.RoutedEventArgs e)
        {
            this.MediaCopyPageController.MediaCopyNext(null);
        }
    }
}
