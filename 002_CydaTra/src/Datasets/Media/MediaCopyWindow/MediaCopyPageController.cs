/*
 * Runs a step-by-step media copy wizard as a WPF page, showing each step's view controller in the
 * `_ContentFrame`. One `MediaCopyOptions` object is handed to every step, so values set on one
 * step are seen by the next. When the page loads, it shows the load view and scans the library on
 * a background worker into per-kind track lists. It then advances itself to the start view.
 * `MediaCopyNext` and `MediaCopyPrevious` pick the next view from the current one and the chosen
 * destination, and `MediaCopyStop` runs the end steps and closes the modal view.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using NORSANEX;
using IMazing.Devices;
using CydaTra.Datasets.Medias;
using System.Threading;
using System.ComponentModel;
using CydaTra.MainWindow;

namespace CydaTra.Datasets.Media.MediaCopyWindow
{
    #region MediaCopyPageController

    public partial class MediaCopyPageController : Page
    {
        #region Protected Internal Variables
        #endregion
        #region Private

        NORSANEX.Device _Device;
        /// <summary>
        /// Single options instance shared by reference with every step controller this page
        /// creates; the constructor and `_Load` fill it before any step reads it.
        /// </summary>
        MediaCopyOptions _Options = new MediaCopyOptions();

        /// <summary>
        /// Step controllers are created only when `MediaCopyNext` first reaches them; going Next
        /// again builds a new instance, while `MediaCopyPrevious` reuses the stored one.
        /// </summary>
        MediaCopyLoadViewController _LoadViewController;
        MediaCopyStartViewController _StartViewController;
        MediaCopyOptionsFolderViewController _OptionsFolderViewController;
        MediaCopyOptionsiTunesViewController _OptionsiTunesViewController;
        MediaCopyProgressViewController _ProgressViewController;

        /// <summary>
        /// Transitions compare this field by reference against the step fields above, so its
        /// identity decides which step comes next.
        /// </summary>
        MediaCopyViewController _CurrentViewController;
        CydaTra.Datasets.Medias.MediaManager _MediaManager;

        #endregion
        #region Interface

        #region Constructors


        /// <summary>
        /// constructor
        /// </summary>
        public MediaCopyPageController(NORSANEX.Device device,CydaTra.Datasets.Medias.MediaManager mediaManager, List<NORSANEX.MediaTrack> selectedItems)
        {
            _Device = device;
            _MediaManager = mediaManager;
            _Options.Device = device;
            _Options.MediaManager = mediaManager;
            _Options.SelectedItems = selectedItems;

            // The handler is attached before `InitializeComponent`, so the step setup waits until
            // the page is actually loaded.
            this.Loaded += new RoutedEventHandler(_MediaCopyWindowController_Loaded);

            InitializeComponent();
        }

        void _MediaCopyWindowController_Loaded(object sender, RoutedEventArgs e)
        {
            _LoadViewController = new MediaCopyLoadViewController(_Options);
            _LoadViewController.MediaCopyPageController = this;
            // The load view is always the first step shown.
            CurrentViewController = _LoadViewController;
            // `_Load` only starts the background scan and returns; the switch to the start view
            // happens later in the worker's completion handler.
            _Load();
            // Removing a new delegate instance works because delegates compare by target and
            // method, so this handler runs only on the first `Loaded` event.
            this.Loaded -= new RoutedEventHandler(_MediaCopyWindowController_Loaded);
        }
        #endregion
        #region Properties

        #region CurrentViewController
        public MediaCopyViewController CurrentViewController
        {
            get
            {
                return _CurrentViewController;
            }
            private set
            {
                // The field is assigned even when value is null, but the frame then keeps showing
                // the previous content.
                if ((_CurrentViewController = value) != null)
                {
                    _ContentFrame.Navigate(_CurrentViewController);
                }
            }
        }

        #endregion
        #region State
        /// <summary>
        /// Invoked by `_DidEnd` only when the wizard is stopped from the progress view with an
        /// iTunes destination.
        /// </summary>
        public Action ITunesCopyEndAction { get; set; }

        internal CydaTra.Properties.Settings.PreferenceMediaCopyDestination MediaCopyDestionation
        {
            get { return _Options.Destination; }
            set { _Options.Destination = value; }
        }

        internal CydaTra.Properties.Settings.PreferenceMediaCopyType MediaCopyType
        {
            get { return _Options.Type; }
            set { _Options.Type = value; }
        }

        #endregion

        #endregion
        #region Action

        #region Controller

        public void MediaCopyNext(object sender)
        {
            // Runs on every Next, including the automatic one after loading, so the tracks to copy
            // reflect whatever the current step has changed in the options.
            _Options.BuildTracksToCopy();

            // Transitions: Load to Start; Start to the iTunes or Folder options view by
            // destination; either options view to Progress. From Start with any other destination,
            // or from Progress, nothing happens.
            if (CurrentViewController == _LoadViewController)
            {
                _StartViewController = new MediaCopyStartViewController(_Options);
                _StartViewController.MediaCopyPageController = this;
                CurrentViewController = _StartViewController;
            }
            else if (CurrentViewController == _StartViewController && _Options.Destination == CydaTra.Properties.Settings.PreferenceMediaCopyDestination.iTunes)
            {
                _OptionsiTunesViewController = new MediaCopyOptionsiTunesViewController(_Options);
                _OptionsiTunesViewController.MediaCopyPageController = this;
                CurrentViewController = _OptionsiTunesViewController;
            }
            else if (CurrentViewController == _StartViewController && _Options.Destination == CydaTra.Properties.Settings.PreferenceMediaCopyDestination.Folder)
            {
                _OptionsFolderViewController = new MediaCopyOptionsFolderViewController(_Options);
                _OptionsFolderViewController.MediaCopyPageController = this;
                CurrentViewController = _OptionsFolderViewController;
            }
            else if (CurrentViewController == _OptionsiTunesViewController || CurrentViewController == _OptionsFolderViewController)
            {
                _ProgressViewController = new MediaCopyProgressViewController(_Options);
                _ProgressViewController.MediaCopyPageController = this;
                CurrentViewController = _ProgressViewController;
            }
        }

        public void MediaCopyPrevious(object sender)
        {
            // Back goes from Progress to the options view matching the destination, and from
            // either options view to Start; Load and Start have no previous step.
            if (CurrentViewController == _ProgressViewController && _Options.Destination == CydaTra.Properties.Settings.PreferenceMediaCopyDestination.iTunes)
            {
                CurrentViewController = _OptionsiTunesViewController;
            }

            else if (CurrentViewController == _ProgressViewController && _Options.Destination == CydaTra.Properties.Settings.PreferenceMediaCopyDestination.Folder)
            {
                CurrentViewController = _OptionsFolderViewController;
            }

            else if (CurrentViewController == _OptionsiTunesViewController || CurrentViewController == _OptionsFolderViewController)
            {
                CurrentViewController = _StartViewController;
            }
        }

        public void MediaCopyStop(object sender)
        {
            // End actions and option saving run before the modal view is hidden.
            _DidEnd();
            (Application.Current.MainWindow as MainWindowController).HideModalView();
        }

        void _DidEnd()
        {
            // Example: stopping on the progress view with destination iTunes calls the end action;
            // stopping on the start view does not.
            if(ITunesCopyEndAction != null && CurrentViewController == _ProgressViewController && _Options.Destination == CydaTra.Properties.Settings.PreferenceMediaCopyDestination.iTunes)
            {
                ITunesCopyEndAction();
            }

            // Options are saved on every stop, whichever step is showing.
            _Options.SaveOptions();
        }

        void _Load()
        {
            // A `BackgroundWorker` created on the UI thread does the scan on a pool thread,
            // keeping the page responsive while the load view is shown.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, doWorkEventArgs) =>
            {
                // Every category list is replaced with a new empty one on each load, so results
                // from an earlier scan never carry over.
                _Options.Songs = new List<MediaTrack>();
                _Options.MusicVideos = new List<MediaTrack>();
                _Options.Movies = new List<MediaTrack>();
                _Options.HomeVideos = new List<MediaTrack>();
                _Options.TVShows = new List<MediaTrack>();
                _Options.ITunesU = new List<MediaTrack>();
                _Options.Podcasts = new List<MediaTrack>();
                _Options.AudioBooks = new List<MediaTrack>();
                _Options.TracksToCopy = new List<MediaTrack>();
                _Options.MediaManager = _MediaManager;
                _Options.ITunesMediaFolder = _MediaManager.iTunesMediaFolder();
                _Options.NumberOfSelectedTracksAlreadyIniTunes = 0;

                List<MediaTrack> tracks = new List<MediaTrack>();
                // Only tracks that are available offline and are not Apple Music tracks stay in
                // the selection.
                foreach (NORSANEX.MediaTrack track in _Options.SelectedItems)
                {
                    if (track.IsAvailableOffline && !track.IsAppleMusic)
                    {
                        tracks.Add(track);
                    }
                }
                _Options.SelectedItems = tracks;

                // If no selected track survives the filter, `Type` keeps its saved value.
                if (_Options.SelectedItems.Count > 0)
                {
                    // Clears the `All` flag and sets `Selection`, leaving other flags as they
                    // were; for example, a `Type` of `All` becomes `Selection`.
                    _Options.Type &= ~CydaTra.Properties.Settings.PreferenceMediaCopyType.All;
                    _Options.Type |= CydaTra.Properties.Settings.PreferenceMediaCopyType.Selection;
                }

                foreach (NORSANEX.MediaTrack track in _MediaManager.Tracks)
                {
                    if (!track.IsAppleMusic && track.IsAvailableOffline)
                    {
                        // The checks are independent, so a track whose kind has both the `Song`
                        // and `MusicVideo` flags lands in both lists.
                        if (track.MediaTrackKind.HasFlag(MediaTrack.Kind.Song))
                        {
                            _Options.Songs.Add(track);
                        }
                        if (track.MediaTrackKind.HasFlag(MediaTrack.Kind.MusicVideo))
                        {
                            _Options.MusicVideos.Add(track);
                        }
                        if (track.MediaTrackKind.HasFlag(MediaTrack.Kind.Movie))
                        {
                            _Options.Movies.Add(track);
                        }
                        if (track.MediaTrackKind.HasFlag(MediaTrack.Kind.HomeVideo))
                        {
                            _Options.HomeVideos.Add(track);
                        }
                        if (track.MediaTrackKind.HasFlag(MediaTrack.Kind.TVShow))
                        {
                            _Options.TVShows.Add(track);
                        }
                        if (track.MediaTrackKind.HasFlag(MediaTrack.Kind.iTunesU))
                        {
                            _Options.ITunesU.Add(track);
                        }
                        if (track.MediaTrackKind.HasFlag(MediaTrack.Kind.Podcast))
                        {
                            _Options.Podcasts.Add(track);
                        }
                        if (track.MediaTrackKind.HasFlag(MediaTrack.Kind.Audiobook))
                        {
                            _Options.AudioBooks.Add(track);
                        }
                    }
                }
                // Delays completion by one second, so the load view stays visible at least that
                // long after the scan.
                System.Threading.Thread.Sleep(1000);
            };
            worker.RunWorkerCompleted += (sender, runWorkerCompletedEventArgs) =>
                {
                    // Calls `MediaCopyNext` on the UI thread with a null sender; since the load
                    // view is current, this moves the wizard to the start view.
                    Dispatcher.Invoke(new Action<Object>(this.MediaCopyNext), new object[] { null });
                };
            worker.RunWorkerAsync();
        }

        #endregion


        #endregion
        #endregion
    }

    #endregion

}
