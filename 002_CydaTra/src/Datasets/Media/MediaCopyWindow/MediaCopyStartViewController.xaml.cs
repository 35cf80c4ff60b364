/*
 * Drives the first page of a media-copy wizard. Once the page loads, it reads the shared
 * MediaCopyOptions into a set of radio buttons and category check boxes, and on each option click
 * it writes the user's choices back into those options. The Loaded handler seeds the controls from
 * the stored Type flags and Destination, then calls _RefreshOptions. That method is where the
 * controls get relabelled with item counts and where Type and Destination are rebuilt. Cancel and
 * Next hand control to the page controller.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using NORSANEX.Helpers;
using CydaTra.Helpers;

namespace CydaTra.Datasets.Media.MediaCopyWindow
{
    public partial class MediaCopyStartViewController : MediaCopyViewController
    {
		#region Dependency Properties

		public static readonly DependencyProperty DeviceIconPathProperty =
			DependencyProperty.Register("DeviceIconPath",
										typeof(string),
										typeof(MediaCopyStartViewController),
										new PropertyMetadata(null)
			                            );

		public string DeviceIconPath { get { return (string) this.GetValue(DeviceIconPathProperty); }
			set { this.SetValue(DeviceIconPathProperty, value); } }
		#endregion

		/// <summary>
		/// The base constructor has already assigned _Options, so the device icon path can be read
		/// here; the Loaded handler is attached now and removes itself after its first run.
		/// </summary>
		public MediaCopyStartViewController(MediaCopyOptions options) : base(options)
        {
			this.Loaded += _MediaCopyStartView_OnLoaded;
            DeviceIconPath = _Options.Device.iconPath();
            InitializeComponent();
        }

        /// <summary>
        /// Recomputes every label and option from the current control states, rather than applying
        /// only the clicked change.
        /// </summary>
        void _OptionClicked(object sender, RoutedEventArgs e)
        {
			_RefreshOptions();
		}

        /// <summary>
        /// Rebuilds _Options.Type from scratch: the base value is Selection or Library depending on
        /// the radio button, then each checked category ORs in its flag. Categories are ORed in
        /// even in Selection mode, while their boxes are disabled, so their checked state is kept.
        /// Example: Library with Songs (120) and Movies (15) checked gives Library | LibraryMusic |
        /// LibraryMovies and a library label of 135 items.
        /// </summary>
        void _RefreshOptions()
        {
            Properties.Settings.PreferenceMediaCopyType type;
	        long nbElems = 0;

	        // IsChecked is a nullable bool, so it is compared with true; when neither radio is
	        // checked, the else branch applies and Library is chosen.
	        if (_RadioButtonTypeMySelection.IsChecked == true)
	        {
		        _ChecBoxTypeSongs.IsEnabled = false;
		        _ChecBoxTypeMusicVideos.IsEnabled = false;
		        _ChecBoxTypeMovies.IsEnabled = false;
		        _ChecBoxTypeHomeVideos.IsEnabled = false;
		        _ChecBoxTypeTVShows.IsEnabled = false;
		        _ChecBoxTypePodcasts.IsEnabled = false;
		        _ChecBoxTypeiTunesU.IsEnabled = false;
		        _ChecBoxTypeAudioBooks.IsEnabled = false;
                type = Properties.Settings.PreferenceMediaCopyType.Selection;
            }
	        else
	        {
		        _ChecBoxTypeSongs.IsEnabled = true;
		        _ChecBoxTypeMusicVideos.IsEnabled = true;
		        _ChecBoxTypeMovies.IsEnabled = true;
		        _ChecBoxTypeHomeVideos.IsEnabled = true;
		        _ChecBoxTypeTVShows.IsEnabled = true;
		        _ChecBoxTypePodcasts.IsEnabled = true;
		        _ChecBoxTypeiTunesU.IsEnabled = true;
		        _ChecBoxTypeAudioBooks.IsEnabled = true;
                type = Properties.Settings.PreferenceMediaCopyType.Library;
            }

	        // Labels are refreshed on each call so the counts shown track the current lists in
	        // _Options.
	        _ChecBoxTypeSongs.Content = L10N.Localize("Music(nItems)_Label", "nbItems", _Options.Songs.Count.ToString());
            _ChecBoxTypeMusicVideos.Content = L10N.Localize("MusicVideos(nItems)_Label", "nbItems", _Options.MusicVideos.Count.ToString());
	        _ChecBoxTypeMovies.Content = L10N.Localize("Movies(nItems)_Label", "nbItems", _Options.Movies.Count.ToString());
	        _ChecBoxTypeHomeVideos.Content = L10N.Localize("HomeVideos(nItems)_Label", "nbItems", _Options.HomeVideos.Count.ToString());
	        _ChecBoxTypeTVShows.Content = L10N.Localize("TVShows(nItems)_Label", "nbItems", _Options.TVShows.Count.ToString());
	        _ChecBoxTypePodcasts.Content = L10N.Localize("Podcasts(nItems)_Label", "nbItems", _Options.Podcasts.Count.ToString());
	        _ChecBoxTypeiTunesU.Content = L10N.Localize("iTunesU(nItems)_Label", "nbItems", _Options.ITunesU.Count.ToString());
	        _ChecBoxTypeAudioBooks.Content = L10N.Localize("AudioBooks(nItems)_Label", "nbItems", _Options.AudioBooks.Count.ToString());
	        _RadioButtonTypeMySelection.Content = L10N.Localize("MySelection(nItems)_Info", "nbItems", _Options.SelectedItems.Count.ToString());

	        if (_ChecBoxTypeSongs.IsChecked == true)
	        {
		        nbElems += _Options.Songs.Count;
		        type |= Properties.Settings.PreferenceMediaCopyType.LibraryMusic;
            }
	        if (_ChecBoxTypeMusicVideos.IsChecked == true)
	        {
		        nbElems += _Options.MusicVideos.Count;
		        type |= Properties.Settings.PreferenceMediaCopyType.LibraryMusicVideos;
            }
	        if (_ChecBoxTypeMovies.IsChecked == true)
	        {
		        nbElems += _Options.Movies.Count;
		        type |= Properties.Settings.PreferenceMediaCopyType.LibraryMovies;
            }
	        if (_ChecBoxTypeHomeVideos.IsChecked == true)
	        {
		        nbElems += _Options.HomeVideos.Count;
		        type |= Properties.Settings.PreferenceMediaCopyType.LibraryHomeVideos;
            }
	        if (_ChecBoxTypeTVShows.IsChecked == true)
	        {
		        nbElems += _Options.TVShows.Count;
		        type |= Properties.Settings.PreferenceMediaCopyType.LibraryTVShows;
			}
	        if (_ChecBoxTypePodcasts.IsChecked == true)
	        {
		        nbElems += _Options.Podcasts.Count;
		        type |= Properties.Settings.PreferenceMediaCopyType.LibraryPodcasts;
			}
	        if (_ChecBoxTypeiTunesU.IsChecked == true)
	        {
		        nbElems += _Options.ITunesU.Count;
		        type |= Properties.Settings.PreferenceMediaCopyType.LibraryiTunesU;
            }
	        if (_ChecBoxTypeAudioBooks.IsChecked == true)
	        {
		        nbElems += _Options.AudioBooks.Count;
		        type |= Properties.Settings.PreferenceMediaCopyType.LibraryAudioBooks;
            }

	        // nbElems sums only the checked categories and is held in a long; it is shown on the
	        // Library radio even while Selection is active.
	        _RadioButtonTypeLibrary.Content = L10N.Localize("Library(Media)nItems_Label", "nbItems", nbElems.ToString());

	        _Options.Type = type;

	        // Destination follows the iTunes radio; any other state, including null, means Folder.
	        if (_RadioButtonDestinationiTunes.IsChecked == true)
				_Options.Destination = Properties.Settings.PreferenceMediaCopyDestination.iTunes;
	        else
				_Options.Destination = Properties.Settings.PreferenceMediaCopyDestination.Folder;
        }

        void _MediaCopyStartView_OnLoaded(object sender, RoutedEventArgs e)
        {
	        // Unsubscribing makes this setup run once, even though WPF can raise Loaded again when
	        // the page re-enters the visual tree.
	        this.Loaded -= _MediaCopyStartView_OnLoaded;

			// With no selected items, the My selection mode is unavailable, so the stored
			// Selection flag is cleared before the controls are seeded from Type.
			if (_Options.SelectedItems.Count == 0)
			{
				_RadioButtonTypeMySelection.IsEnabled = false;
				_Options.Type &= ~Properties.Settings.PreferenceMediaCopyType.Selection;
			}
            _RadioButtonTypeMySelection.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.Selection);
            _RadioButtonTypeLibrary.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.Library);
            _ChecBoxTypeSongs.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMusic);
            _ChecBoxTypeMusicVideos.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMusicVideos);
            _ChecBoxTypeMovies.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryMovies);
            _ChecBoxTypeHomeVideos.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryHomeVideos);
            _ChecBoxTypeTVShows.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryTVShows);
            _ChecBoxTypePodcasts.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryPodcasts);
            _ChecBoxTypeiTunesU.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryiTunesU);
            _ChecBoxTypeAudioBooks.IsChecked = _Options.Type.HasFlag(Properties.Settings.PreferenceMediaCopyType.LibraryAudioBooks);

            // Without iTunes installed, the stored destination is overridden to Folder and the
            // iTunes choice is disabled; otherwise the radios mirror the saved Destination.
            if (Singleton<iTunes>.Instance.IsInstalled())
            {
	            _RadioButtonDestinationiTunes.IsChecked = _Options.Destination == Properties.Settings.PreferenceMediaCopyDestination.iTunes;
	            _RadioButtonDesinationFolder.IsChecked = _Options.Destination == Properties.Settings.PreferenceMediaCopyDestination.Folder;
            }
            else
            {
				_Options.Destination = Properties.Settings.PreferenceMediaCopyDestination.Folder;
				_RadioButtonDestinationiTunes.IsEnabled = false;
				_RadioButtonDestinationiTunes.IsChecked = false;
				_RadioButtonDesinationFolder.IsChecked = true;
            }

			// Called explicitly so that labels, enabled states and _Options match the seeded
			// controls before any click.
			_RefreshOptions();
		}

        /// <summary>
        /// MediaCopyPageController must be set on this page before Cancel or Next is clicked; both
        /// buttons only delegate to it.
        /// </summary>
        void _Button_Cancel(object sender, RoutedEventArgs e)
        {
            MediaCopyPageController.MediaCopyStop(null);
        }

        void _Button_Next(object sender, RoutedEventArgs e)
        {
            MediaCopyPageController.MediaCopyNext(null);
        }
    }
}
