/*
 * Drives the progress page of a media copy, either to a folder or into iTunes. When the page
 * loads, it starts an asynchronous copy through the media manager and subscribes to that
 * operation's notifications. Each notification refreshes the bound status and progress properties
 * on the UI thread. The iTunes notifications also run COM work in the handler itself: a dummy
 * import that finds where iTunes stores media, per-track imports with metadata, and playlist
 * creation. _Stop holds the user's stop request until the next notification acts on it, and the
 * ended notification switches the page to its finished state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using iTunesLib;
using NORSANEX;
using NORSANEX.Notifications;
using NORSANEX.Helpers;
using NORSANEX.Interop;
using CydaTra.Helpers;
using IMazing.Properties;
using CydaTra.UICustom.DialogBox;
using Settings = IMazing.Properties.Settings;
using Image = CydaTra.Helpers.Image;

namespace CydaTra.Datasets.Media.MediaCopyWindow
{
    /// <summary>
    /// Interaction logic for mediacopyProgressViewController.xaml
    /// </summary>
    public partial class MediaCopyProgressViewController : MediaCopyViewController
    {
        // MARK: Variables

        GenericObserver _OperationObserver = null;
        /// <summary>
        /// Created each time the log button is clicked, with the current options and operation, and
        /// shown as a modal child of this page's window.
        /// </summary>
        MediaCopyLogWindowController _MediaCopyLogWindowController = null;
        /// <summary>
        /// The copy operation started by _CopyTracks. Notifications from any other operation are
        /// ignored, and a non-null value when finishing enables the log button.
        /// </summary>
        MediaOperationCopyToComputer _Operation = null;
        /// <summary>
        /// Set only while a notification handler runs iTunes COM work for the operation. While it
        /// is set, further iTunes notifications are skipped, and _HandleiTunesError uses it to
        /// report a busy iTunes.
        /// </summary>
        MediaOperationCopyToComputer _CurrentOperation = null;
        /// <summary>
        /// Import data for the track being added to iTunes; errors from the COM helpers are
        /// recorded on it when it is not null.
        /// </summary>
        MediaOperationImportIniTunesData _CurrentImportData = null;
        /// <summary>
        /// Set by the stop button and by _Done. The next notification for the operation clears it
        /// and stops the operation, and a click while it is already set closes the copy flow.
        /// </summary>
        bool _Stop = false;

        // MARK: Dependency Properties

        public static readonly DependencyProperty ProgressStatusImagePathProperty = DependencyProperty.Register ( "ProgressStatusImagePath", typeof ( string ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( null ) );

        /// <summary>
        /// Image shown for the current step: the copy step while running, the finish step after
        /// _Done.
        /// </summary>
        public string ProgressStatusImagePath
        {
            get { return ( string ) GetValue ( ProgressStatusImagePathProperty ); }
            set { SetValue ( ProgressStatusImagePathProperty, value ); }
        }


        public static readonly DependencyProperty DestinationIconPathProperty = DependencyProperty.Register ( "DestinationIconPath", typeof ( string ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( null ) );

        /// <summary>
        /// Icon of the destination, chosen in the Loaded handler from the iTunes or folder setting.
        /// </summary>
        public string DestinationIconPath
        {
            get { return ( string ) GetValue ( DestinationIconPathProperty ); }
            set { SetValue ( DestinationIconPathProperty, value ); }
        }


        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register ( "Status", typeof ( string ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( null ) );

        /// <summary>
        /// Main status line; starts as the localized starting text and is replaced by the
        /// operation's non-empty copy or end message.
        /// </summary>
        public string Status
        {
            get { return ( string ) GetValue ( StatusProperty ); }
            set { SetValue ( StatusProperty, value ); }
        }


        public static readonly DependencyProperty StatusTotalProperty = DependencyProperty.Register ( "StatusTotal", typeof ( string ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( null ) );

        /// <summary>
        /// Counters are kept as strings so the view binds them directly; they start at "0" and are
        /// refreshed from each notification.
        /// </summary>
        public string StatusTotal
        {
            get { return ( string ) GetValue ( StatusTotalProperty ); }
            set { SetValue ( StatusTotalProperty, value ); }
        }


        public static readonly DependencyProperty StatusProcessedProperty = DependencyProperty.Register ( "StatusProcessed", typeof ( string ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( null ) );

        public string StatusProcessed
        {
            get { return ( string ) GetValue ( StatusProcessedProperty ); }
            set { SetValue ( StatusProcessedProperty, value ); }
        }


        public static readonly DependencyProperty StatusRemainingProperty = DependencyProperty.Register ( "StatusRemaining", typeof ( string ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( null ) );

        public string StatusRemaining
        {
            get { return ( string ) GetValue ( StatusRemainingProperty ); }
            set { SetValue ( StatusRemainingProperty, value ); }
        }


        public static readonly DependencyProperty StatusDuplicatesProperty = DependencyProperty.Register ( "StatusDuplicates", typeof ( string ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( null ) );

        /// <summary>
        /// For iTunes this shows the count of selected tracks found in the library; for a folder it
        /// shows the operation's duplicate count.
        /// </summary>
        public string StatusDuplicates
        {
            get { return ( string ) GetValue ( StatusDuplicatesProperty ); }
            set { SetValue ( StatusDuplicatesProperty, value ); }
        }


        public static readonly DependencyProperty StatusProcessedSizeProperty = DependencyProperty.Register ( "StatusProcessedSize", typeof ( string ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( null ) );

        /// <summary>
        /// Empty unless some bytes have been processed and the copy is not complete, so a finished
        /// or not yet started copy shows no size text.
        /// </summary>
        public string StatusProcessedSize
        {
            get { return ( string ) GetValue ( StatusProcessedSizeProperty ); }
            set { SetValue ( StatusProcessedSizeProperty, value ); }
        }


        public static readonly DependencyProperty ProgressBarIsIndeterminateProperty = DependencyProperty.Register ( "ProgressBarIsIndeterminate", typeof ( bool ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( false ) );

        /// <summary>
        /// True while the operation reports an unknown progress kind, so the bar animates instead
        /// of showing a value.
        /// </summary>
        public bool ProgressBarIsIndeterminate
        {
            get { return ( bool ) GetValue ( ProgressBarIsIndeterminateProperty ); }
            set { SetValue ( ProgressBarIsIndeterminateProperty, value ); }
        }


        public static readonly DependencyProperty ProgressBarMinValueProperty = DependencyProperty.Register ( "ProgressBarMinValue", typeof ( long ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( 0L ) );

        public long ProgressBarMinValue
        {
            get { return ( long ) GetValue ( ProgressBarMinValueProperty ); }
            set { SetValue ( ProgressBarMinValueProperty, value ); }
        }


        public static readonly DependencyProperty ProgressBarMaxValueProperty = DependencyProperty.Register ( "ProgressBarMaxValue", typeof ( long ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( 0L ) );

        public long ProgressBarMaxValue
        {
            get { return ( long ) GetValue ( ProgressBarMaxValueProperty ); }
            set { SetValue ( ProgressBarMaxValueProperty, value ); }
        }


        public static readonly DependencyProperty ProgressBarValueProperty = DependencyProperty.Register ( "ProgressBarValue", typeof ( long ), typeof ( MediaCopyProgressViewController ), new PropertyMetadata ( 0L ) );

        public long ProgressBarValue
        {
            get { return ( long ) GetValue ( ProgressBarValueProperty ); }
            set { SetValue ( ProgressBarValueProperty, value ); }
        }

        // MARK: Constructor / Destructor

        public MediaCopyProgressViewController ( MediaCopyOptions options ) : base ( options )
        {
            // Starting values are set before InitializeComponent so the view's bindings first see
            // an indeterminate bar and zero counters.
            ProgressBarIsIndeterminate = true;
            ProgressBarMaxValue = 0;
            ProgressBarMinValue = 0;
            ProgressBarValue = 0;

            Status = L10N.Localize ( "StartingCopy_Info" );
            StatusTotal = "0";
            StatusDuplicates = "0";
            StatusProcessed = "0";
            StatusRemaining = "0";

            // The copy starts only once the page is loaded, because the handler reads named
            // controls and needs the page in its window.
            Loaded += _MediaCopyProgressView_OnLoaded;
            InitializeComponent ();
        }

        ~MediaCopyProgressViewController ()
        {
            // Drops the observer if the page is collected while still subscribed; the call returns
            // early when there is none.
            UnsubscribeToOperationNotifications ();
        }

        // MARK: Event Handlers

        void _MediaCopyProgressView_OnLoaded ( object sender, RoutedEventArgs e )
        {
            // Detaches itself so that loading the page again does not start a second copy.
            Loaded -= _MediaCopyProgressView_OnLoaded;

            ProgressStatusImagePath = Image.PathForImageNamed ( "MediaCopyStepCopy" );
            
            // The destination decides both the icon and the caption of the duplicates counter.
            if ( _Options.Destination == Settings.PreferenceMediaCopyDestination.iTunes ) {
                DestinationIconPath = Image.PathForImageNamed ( "iTunesIcon" );
                _TextBlockDuplicateTitle.Text = L10N.Localize ( "AlreadyInItunes:_Label" );
            } else {
                DestinationIconPath = Image.PathForImageNamed ( "MediaCopyDownloadIcon" );
                _TextBlockDuplicateTitle.Text = L10N.Localize ( "FileAlreadyExists:_Label" );
            }
            
            // Starts the operation; all progress from here on arrives through
            // HandleOperationNotification.
            _CopyTracks ();
        }

        // Not Event but ..
        void _Done ()
        {
            // Switches the page to its finished state. It hides the bar, offers logs only when an
            // operation exists, and turns the stop button into a default Done button. It also sets
            // _Stop, so the next click takes the close path in _Button_Stop.
            ProgressStatusImagePath = Image.PathForImageNamed ( "MediaCopyStepFinish" );

            _ProgressBar.Visibility = Visibility.Collapsed;

            if ( _Operation != null ) {
                _ButtonShowLogs.IsEnabled = true;
                _ButtonShowLogs.Visibility = Visibility.Visible;
            }
            
            _ButtonStop.Content = L10N.Localize ( "Done_UserConfirmation" );
            _ButtonStop.IsDefault = true;
            _ButtonStop.IsEnabled = true;
            _Stop = true;
        }

        // MARK: - UI Events
        void _Button_ShowLogs ( object sender, RoutedEventArgs e )
        {
            // The dialog gets the current operation, so the log reflects whatever _Operation holds
            // at the time of the click.
            _MediaCopyLogWindowController = new MediaCopyLogWindowController ( _Options, _Operation ) { Owner = this.Window ()};
            _MediaCopyLogWindowController.ShowDialog ();
        }

        /// <summary>
        /// The first click while copying only sets _Stop; the operation is stopped by the next
        /// notification. After _Done the flag is already set, so a click closes the copy flow. The
        /// button stays disabled until _Done enables it again.
        /// </summary>
        void _Button_Stop ( object sender, RoutedEventArgs e )
        {
            ( ( Button ) sender ).IsEnabled = false;

            if ( _Stop ) MediaCopyPageController.MediaCopyStop ( null );

            _Stop = true;
        }

        #region - Import  iTunes

        /// <summary>
        /// Adds one file to the iTunes library through COM and returns the new track, or null. On
        /// first use it also loads the library's tracks and counts the selected tracks already
        /// present there. _CurrentOperation must be set by the caller, because its busy flag is
        /// cleared here.
        /// </summary>
        iTunesLib.IITTrack _ImportTrackIniTunes ( MediaTrack track )
        {
            // import track to itunes using the com
            // Note: Im getting the "RPC_E_SERVERCALL_RETRYLATER" sometimes

            Error error;
            IITTrack iTunesTrack = null;
            bool isDummy = false;

            // Starts iTunes if it is not running, so the COM calls below have a server to reach.
            if ( !iTunes.Instance.IsRunning () ) {
                iTunes.Instance.Launch ();
            }

            // Clears any earlier busy state; _HandleiTunesError sets it again if iTunes answers
            // with a busy error.
            _CurrentOperation.iTunesIsBusy ( false );
            // The app instance is cleared and read back from the wrapper. If that read gives null,
            // the import ends at once and returns no track.
            iTunes.Instance.iTApp = null;
            iTunesApp iTunesApp = iTunes.Instance.iTApp; // check if instance is present - prevents unneeded retries below
            if ( iTunesApp == null ) return null;

            // The library check runs only while the loaded library is empty. Once tracks are
            // loaded, later imports skip the check and the duplicate count is not incremented
            // again.
            if ( iTunesLibrary.getInstance ().isEmpty () ) { // check if the library check is already done
                // Invoke waits for the UI thread, so the status text is shown before the slow
                // library load starts.
                Dispatcher.Invoke ( new Action ( () => {
                    Status = L10N.Localize ( "CheckingTracksInItunes000_Info" );
                    Application.Current.MainWindow.Activate ();
                } ) );

                NORSANEXToolKit.loadITLocalTracks ( iTunesLibrary.getInstance () );

                _Options.MediaManager.checkIfTracksAlreadyExistIniTunes ();

                // The count feeds StatusDuplicates for iTunes copies. Only selected items flagged
                // by the check above are counted.
                foreach ( MediaTrack t in _Options.SelectedItems ) {
                    if ( t.IsAlreadyIniTunes ) {
                        _Options.NumberOfSelectedTracksAlreadyIniTunes++;
                    }
                }
            }

            // Dummy imports skip metadata and do not record errors, since they only probe where
            // iTunes puts files.
            if ( track.FileType == "DummyTrack" ) isDummy = true;

            error = new Error ();
            // Up to ten attempts. A successful pass breaks out; an exception either abandons the
            // import or retries, depending on _HandleiTunesError.
            for ( int i = 0; i < 10; i++ ) {
                try {
                    IITOperationStatus opStatus = iTunesApp.LibraryPlaylist.AddFile ( track.ITunesImportPath );

                    // A null status means iTunes did not accept the file. An error with the text
                    // "n/a" is recorded for real tracks, and setting i to 10 makes the continue
                    // leave the loop.
                    if ( opStatus == null ) {
                        if ( !isDummy && _CurrentImportData != null ) {
                            error.setInfo ( "", -1, "n/a" );
                            _CurrentImportData.error ( error );
                        }
                        i = 10;
                        continue;
                    }

                    // AddFile can return before the import has finished, so the status is polled
                    // every 10 ms until it is no longer in progress.
                    while ( opStatus.InProgress ) {
                        System.Threading.Thread.Sleep ( 10 );
                    }

                    if ( opStatus.Tracks != null && opStatus.Tracks.Count > 0 ) {
                        // The item at index 1 is taken as the added track, with the Count check
                        // guarding the empty case. Metadata is written only for real tracks.
                        iTunesTrack = opStatus.Tracks [1];
                        if ( iTunesTrack != null && !isDummy ) {
                            _SetiTunesTrackMetaData ( iTunesTrack, track );
                        }
                    }

                } catch ( Exception e ) {
                    // A true result from the handler means give up, and the import returns null.
                    // Otherwise the loop tries AddFile again.
                    if ( _HandleiTunesError ( e.Message, e.StackTrace ) ) return null;
                    continue;
                }

                break;
            }

            return iTunesTrack;
        }

        /// <summary>
        /// Deletes a track from the library, trying up to ten times; a null track is ignored.
        /// </summary>
        void _RemoveTrackFromiTunes ( IITTrack track )
        {
            if ( track == null ) return;

            for ( int i = 0; i < 10; i++ ) {
                try {
                    track.Delete ();
                } catch ( Exception e ) {
                    if ( _HandleiTunesError ( e.Message, e.StackTrace ) ) break;
                    continue;
                }

                break;
            }
        }
        /// <summary>
        /// Copies tags from the device track onto the iTunes track. Ratings, play counts and
        /// last-played date are copied only when the import options include them. Each field setter
        /// returns true in every path, so the sequence runs to the end and every eligible field is
        /// attempted.
        /// </summary>
        bool _SetiTunesTrackMetaData ( IITTrack iTunesTrack, MediaTrack track )
        {
            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "Name", track.Title ) ) return false;
            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "Artist", track.Artist ) ) return false;
            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "Album", track.Album ) ) return false;
            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "Genre", track.Genre ) ) return false;
            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "TrackNumber", track.TrackNumber ) ) return false;
            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "TrackCount", track.TrackCount ) ) return false;
            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "DiscNumber", track.DiscNumber ) ) return false;
            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "DiscCount", track.DiscCount ) ) return false;

            if ( _Options.ITunesImportOptions.HasFlag ( Settings.PreferenceMediaCopyiTunesImportOptions.Ratings ) ) {
                if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "Rating", track.Rating ) ) return false;
            }

            if ( _Options.ITunesImportOptions.HasFlag ( Settings.PreferenceMediaCopyiTunesImportOptions.Plays ) ) {
                if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "PlayedCount", track.PlayCount ) ) return false;
            }

            // The last-played date is skipped when it equals either of the two fixed dates below,
            // and written otherwise.
            if ( _Options.ITunesImportOptions.HasFlag ( Settings.PreferenceMediaCopyiTunesImportOptions.LastPlayed ) ) {
                var date_1970 = new DateTime ( 1970, 1, 1 );
                var date_2001 = new DateTime ( 2001, 1, 1 );
                var lastPlayed = track.TimePlayed;
                if ( track.TimePlayed.CompareTo ( date_1970 ) != 0 ) {
                    if ( track.TimePlayed.CompareTo ( date_2001 ) != 0 ) {
                        if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "PlayedDate", track.TimePlayed ) ) return false;
                    }
                }
            }

            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "Start", track.StartTime ) ) return false;
            if ( !_SetiTunesTrackFieldValue ( iTunesTrack, "Finish", track.StopTime ) ) return false;

            return true;
        }
        /// <summary>
        /// Maps a field name to the matching COM property, converting the boxed value to the
        /// property's type. Unknown names do nothing. Any failure, such as a bad cast or a COM
        /// error, is swallowed, so one bad field never stops the others.
        /// </summary>
        bool _SetiTunesTrackFieldValue ( IITTrack iTunesTrack, string key, object value )
        {
            try {
                if ( key == "Name" ) {
                    iTunesTrack.Name = (string) value;
                } else if ( key == "Artist" ) {
                    iTunesTrack.Artist = (string) value;
                } else if ( key == "Album" ) {
                    iTunesTrack.Album = (string) value;
                } else if ( key == "Genre" ) {
                    iTunesTrack.Genre = (string) value;
                } else if ( key == "Rating" ) {
                    // Ratings are scaled by 20 and rounded: a rating of 3 becomes 60, and 4.5
                    // becomes 90.
                    iTunesTrack.Rating = (int) Math.Round ( Convert.ToDouble ( value ) * 20.0, 0 );
                } else if ( key == "PlayedCount" ) {
                    iTunesTrack.PlayedCount = Convert.ToInt32 ( value );
                } else if ( key == "PlayedDate" ) {
                    // This is a direct unboxing, so the value must already be a DateTime;
                    // otherwise the catch below skips the field.
                    iTunesTrack.PlayedDate = (DateTime) value;
                } else if ( key == "Start" ) {
                    iTunesTrack.Start = Convert.ToInt32 ( value );
                } else if ( key == "Finish" ) {
                    iTunesTrack.Finish = Convert.ToInt32 ( value );
                } else if ( key == "TrackNumber" ) {
                    iTunesTrack.TrackNumber = Convert.ToInt32 ( value );
                } else if ( key == "TrackCount" ) {
                    iTunesTrack.TrackCount = Convert.ToInt32 ( value );
                } else if ( key == "DiscNumber" ) {
                    iTunesTrack.DiscNumber = Convert.ToInt32 ( value );
                } else if ( key == "DiscCount" ) {
                    iTunesTrack.DiscCount = Convert.ToInt32 ( value );
                }
            } catch {
            }

            return true;
        }

        /// <summary>
        /// Creates a user playlist with the given name. If a playlist with that name already exists
        /// in the library source, the name gets a fixed suffix appended. Returns null when iTunes
        /// is not available or an error aborts the attempts.
        /// </summary>
        IITUserPlaylist _CreatePlaylist ( string playlistName )
        {
            IITUserPlaylist iTunesPlaylist;
            iTunesApp iTunesApp = iTunes.Instance.iTApp; // check if instance is present - prevents unneeded retries below
            if ( iTunesApp == null ) return null;

            // itunes does not allow duplicate playlist names
            // check if the playlist exists
            // if it exists, change the name and then create

            // ITAPI error source
            // http://forums.appleinsider.com/t/33010/api-bug-regarding-the-creation-of-playlits-on-windows#post_319387

            iTunesPlaylist = null;
            for ( int i = 0; i < 10; i++ ) {
                try {
                    // The lookup by name decides whether the plain name or the suffixed name is
                    // used for the new playlist.
                    iTunesPlaylist = (IITUserPlaylist) iTunesApp.LibrarySource.Playlists [playlistName];
                    if ( iTunesPlaylist == null ) {
                        iTunesPlaylist = (IITUserPlaylist) iTunesApp.CreatePlaylist ( playlistName );
                    } else {
                        iTunesPlaylist = (IITUserPlaylist) iTunesApp.CreatePlaylist ( playlistName + " iMazing" );
                    }
                } catch ( Exception e ) {
                    if ( _HandleiTunesError ( e.Message, e.StackTrace ) ) return null;
                    continue;
                }

                break;
            }

            return iTunesPlaylist;
        }
        /// <summary>
        /// Adds one track to a playlist. The COM method takes the track by reference as an object,
        /// hence the local copy. Returns false if the handler gives up or if all ten attempts hit
        /// retryable errors.
        /// </summary>
        bool _AddTrackToPlaylist ( IITUserPlaylist iTunesPlaylist, IITTrack iTunesTrack )
        {
            int i;
            object iTu = iTunesTrack;

            for ( i = 0; i < 10; i++ ) {
                try {
                    iTunesPlaylist.AddTrack ( ref iTu );
                } catch ( Exception e ) {
                    if ( _HandleiTunesError ( e.Message, e.StackTrace ) ) return false;
                    continue;
                }

                break;
            }

            // The counter reaches 10 only when every attempt ended in a retryable error, since a
            // success breaks out before that.
            if ( i >= 10 ) return false;

            return true;
        }

        /// <summary>
        /// Returns the track's persistent ID as 16 upper-case hex digits: the high and low 32-bit
        /// parts, 8 digits each. Returns an empty string when iTunes is missing or the handler
        /// gives up.
        /// </summary>
        string _GetiTunesTrackPersistentID ( IITTrack iTunesTrack )
        {
            int startID, endID;
            iTunesApp iTunesApp = iTunes.Instance.iTApp; // check if instance is present - prevents unneeded retries below
            if ( iTunesApp == null ) return "";

            string persistentID = "";

            for ( int i = 0; i < 10; i++ ) {
                try {
                    object iTu = iTunesTrack;
                    iTunesApp.GetITObjectPersistentIDs ( ref iTu, out startID, out endID );
                    // For parts 0x1A2B3C4D and 5 this gives "1A2B3C4D00000005". A negative part is
                    // written as its 8-digit two's complement, so -1 becomes "FFFFFFFF".
                    persistentID = startID.ToString ( "X8" ) + endID.ToString ( "X8" );
                } catch ( Exception e ) {
                    if ( _HandleiTunesError ( e.Message, e.StackTrace ) ) return "";
                    continue;
                }

                break;
            }

            return persistentID;
        }
        /// <summary>
        /// Reverse of _GetiTunesTrackPersistentID: splits the 16-digit string into its two 32-bit
        /// parts and asks the library playlist for the matching track.
        /// </summary>
        IITTrack _GetiTunesTrack ( string persistentID )
        {
            IITTrack track;
            iTunesApp iTunesApp = iTunes.Instance.iTApp; // check if instance is present - prevents unneeded retries below
            if ( iTunesApp == null ) return null;

            // Any other length, including the empty string returned on failure, yields no track
            // and no COM call.
            if ( persistentID.Length != 16 ) return null;

            track = null;
            int startID, endID;
            // Hex parsing takes "FFFFFFFF" back to -1, so IDs built by _GetiTunesTrackPersistentID
            // round-trip exactly.
            startID = Int32.Parse ( persistentID.Substring ( 0, 8 ), System.Globalization.NumberStyles.AllowHexSpecifier );
            endID = Int32.Parse ( persistentID.Substring ( 8, 8 ), System.Globalization.NumberStyles.AllowHexSpecifier );

            for ( int i = 0; i < 10; i++ ) {
                try {
                    track = (IITTrack) iTunesApp.LibraryPlaylist.Tracks.get_ItemByPersistentID ( startID, endID );
                } catch ( Exception e ) {
                    if ( _HandleiTunesError ( e.Message, e.StackTrace ) ) return null;
                    continue;
                }

                break;
            }

            return track;
        }

        /// <summary>
        /// Sorts a COM exception message into cases. The result is true when the caller should stop
        /// retrying, and every caller in this class abandons its loop on true. Only the read-only
        /// case returns false, after a 200 ms pause, so the caller tries again.
        /// </summary>
        bool _HandleiTunesError ( string message, string stackTrace )
        {
            Error error;
            bool retry = false;

            error = new Error ();
            // A busy or unreachable iTunes is flagged on the current operation, and the caller
            // gives up on this call.
            if ( message.Contains ( "RPC_E_SERVERCALL_RETRYLATER" ) || message.Contains ( "HRESULT: 0x800706BA" ) ) {
                if ( _CurrentOperation != null ) _CurrentOperation.iTunesIsBusy ( true );
                retry = true;
            } else if ( message.Contains ( "HRESULT: 0x80004002" ) ) {
                // For the two communication failures, an error is recorded on the import data, an
                // error dialog is shown, and _Stop is set, so the next notification stops the
                // whole copy.
                error.setInfo ( "", -1, "There is a communication problem with iTunes. Try to restart your computer. If it still doesn't work try to update to the latest version of iTunes, reinstall iTunes or use the tool iTunes COM Fix (http://www.binaryfortress.com/iTunes-COM-Fix/) to take care of this issue." );
                if ( _CurrentImportData != null ) _CurrentImportData.error ( error );
                DialogBoxWindow.ShowDialogBoxError ( "iTunes COM Communication issue", error.message (), "", null );
                _Stop = true;
                retry = true;
            } else if ( message.Contains ( "iTunesLib.iTunesAppClass.get_LibraryPlaylist()" ) ) {
                error.setInfo ( "", -1, "There is a communication problem with iTunes. Try to restart your computer. If it still doesn't work try to update to the latest version of iTunes or reinstall iTunes." );
                if ( _CurrentImportData != null ) _CurrentImportData.error ( error );
                DialogBoxWindow.ShowDialogBoxError ( "iTunes COM Communication issue", error.message (), "", null );
                _Stop = true;
                retry = true;
            } else if ( message.Contains ( "0xA0040203" ) ) {
                // E_ITEM_READONLY
                System.Threading.Thread.Sleep ( 200 );
            } else {
                // Any other failure is recorded with its message and stack trace, and the caller
                // gives up without a dialog.
                error.setInfo ( "", -1, message + " Stacktrace:" + stackTrace );
                if ( _CurrentImportData != null ) _CurrentImportData.error ( error );
                retry = true;
            }

            return retry;
        }

        #endregion

        #region - Operation Notification Handling

        /// <summary>
        /// Registers HandleOperationNotification for the operation's lifecycle notifications and
        /// the three iTunes requests. UnsubscribeToOperationNotifications must remove the same set.
        /// </summary>
        public void SubscribeToOperationNotifications ()
        {
            _OperationObserver = new GenericObserver ( HandleOperationNotification,
                 Operation.NotificationOperationStarted,
                 Operation.NotificationOperationInProgress,
                 Operation.NotificationOperationEnded,
                 Operation.NotificationOperationPaused,
                 Operation.NotificationOperationResumed,
                 MediaOperationCopyToComputer.NotificationOperationLaunchiTunes,
                 MediaOperationCopyToComputer.NotificationOperationImportTrackIniTunes,
                 MediaOperationCopyToComputer.NotificationOperationImportPlaylistsIniTunes
            );
        }

        public void UnsubscribeToOperationNotifications ()
        {
            // Safe to call repeatedly; once the observer has been removed the field is null and
            // later calls return here.
            if ( _OperationObserver == null ) return;

            _OperationObserver.Remove (
                Operation.NotificationOperationStarted,
                Operation.NotificationOperationInProgress,
                Operation.NotificationOperationEnded,
                Operation.NotificationOperationPaused,
                Operation.NotificationOperationResumed,
                MediaOperationCopyToComputer.NotificationOperationLaunchiTunes,
                MediaOperationCopyToComputer.NotificationOperationImportTrackIniTunes,
                MediaOperationCopyToComputer.NotificationOperationImportPlaylistsIniTunes
            );

            _OperationObserver = null;
        }

        /// <summary>
        /// Central handler for the copy operation's notifications. It filters to this page's
        /// operation, acts on a pending stop, queues the UI refresh, and then runs any requested
        /// iTunes work synchronously while holding the operation's lock.
        /// </summary>
        public void HandleOperationNotification ( Notification notification )
        {
            // Notifications without an operation entry, or whose entry cannot be converted, are
            // ignored.
            if ( !notification.Infos.ContainsKey ( Operation.NotificationInfoKeyOperation ) ) return;

            BasicObject infoOperation = notification.Infos [Operation.NotificationInfoKeyOperation];
            if ( infoOperation == null ) {
                Debug.Log ( "infos[ Operation.NotificationInfoKeyOperation ] is null...");
                return;
            }

            MediaOperationCopyToComputer operation = infoOperation.convertToType<MediaOperationCopyToComputer> ();
            if ( operation == null ) {
                Debug.Log ( "cannot convert NORSANEX.BasicObject to type operation..." );
                return;
            }

            // handle only one operation at a time
            if ( operation != _Operation ) return;

            // the user has clicked the stop button
            if ( _Stop ) {
                // The flag is cleared before stopping, so a stop request is acted on once. No UI
                // refresh or iTunes work happens for this notification.
                _Stop = false;
                operation.stop ();
                return;
            }

            // BeginInvoke only queues the refresh, so the iTunes work below does not wait for the
            // UI thread.
            Dispatcher.BeginInvoke ( new Action ( () => {
                StatusTotal = operation.TotalItems.ToString ();
                // Processed is derived from the two counters; for example, 120 total and 45
                // remaining shows 75 processed.
                StatusProcessed = ( operation.TotalItems - operation.RemainingItems ).ToString ();

                if ( _Options.Destination == Settings.PreferenceMediaCopyDestination.iTunes ) {
                    StatusDuplicates = _Options.NumberOfSelectedTracksAlreadyIniTunes.ToString ();
                } else {
                    StatusDuplicates = operation.DuplicatedItems.ToString ();
                }

                StatusRemaining = operation.RemainingItems.ToString ();

                ProgressBarMinValue = 0;
                // The operation's bar values are cast to long to match the dependency properties.
                ProgressBarMaxValue = (long) operation.ProgressBarMaxValue;
                ProgressBarValue = (long) operation.ProgressBarCurrentValue;

                // For example, 5 MB processed of 10 MB shows a localized "size of total" text. At
                // 0 bytes or at the full total the text is cleared.
                if ( operation.ProcessedBytes > 0 && operation.ProcessedBytes != operation.TotalBytes ) {
                    string pBytes = LocalFileSystem.bytesToHumanReadable ( operation.ProcessedBytes );
                    string tBytes = LocalFileSystem.bytesToHumanReadable ( operation.TotalBytes );
                    var tags = new Dictionary<string, string> {
                        { "dataSize", pBytes },
                        { "dataSizeTotal", tBytes } };
                    StatusProcessedSize = L10N.Localize ( "SizeOfSizeTotal_Info", tags );
                } else {
                    StatusProcessedSize = "";
                }

                if ( operation.OperationProgressBarKind == Operation.ProgressBarKind.Unknown ) {
                    ProgressBarIsIndeterminate = true;
                } else {
                    ProgressBarIsIndeterminate = false;
                }

                string copyMessage = operation.CopyMessage;
                // A null or empty copy message leaves the previous status in place.
                if ( copyMessage != null && copyMessage.Length > 0 ) {
                    Status = copyMessage;
                }
            } ) );

            // determine, if the iTunes operations have to be set
            if ( notification.Name == MediaOperationCopyToComputer.NotificationOperationLaunchiTunes ) {
                // Each iTunes request is skipped if another one is still being served. Otherwise
                // _CurrentOperation is set, the work runs inside doLock and unlock, and the field
                // is cleared again.
                if ( _CurrentOperation != null ) return;
                _CurrentOperation = operation;
                _CurrentOperation.doLock ();
                _ImportDummyTrack ();
                _CurrentOperation.unlock ();
                _CurrentOperation = null;
            } else if ( notification.Name == MediaOperationCopyToComputer.NotificationOperationImportTrackIniTunes ) {
                if ( _CurrentOperation != null ) return;
                // The import data is kept in a field so the COM helpers can record errors on it
                // while the track is imported.
                _CurrentImportData = notification.Infos [MediaOperationCopyToComputer.NotificationInfoKeyImportIniTunesData] as MediaOperationImportIniTunesData;
                _CurrentOperation = operation;
                _CurrentOperation.doLock ();
                IITTrack iTunesTrack = _ImportTrackIniTunes ( _CurrentImportData.track () );
                // The persistent ID is stored on the track, so _CopyPlaylists can later find the
                // imported track by that ID.
                if ( iTunesTrack != null ) {
                    string persistentID = _GetiTunesTrackPersistentID ( iTunesTrack );
                    _CurrentImportData.track ().iTunesLibraryPersistentID ( persistentID );
                }
                _CurrentOperation.unlock ();
                _CurrentOperation = null;
            } else if ( notification.Name == MediaOperationCopyToComputer.NotificationOperationImportPlaylistsIniTunes ) {
                // Playlist requests also do nothing unless the playlists import option is set.
                if ( _CurrentOperation != null || !_Options.ITunesImportOptions.HasFlag ( Settings.PreferenceMediaCopyiTunesImportOptions.Playlists ) ) return;
                _CurrentOperation = operation;
                _CurrentOperation.doLock ();
                _CopyPlaylists ();
                _CurrentOperation.unlock ();
                _CurrentOperation = null;
            } else if ( notification.Name == Operation.NotificationOperationEnded ) {
                // Copies the operation's processed tracks into the shared options, and leaves
                // _Operation holding the ended operation so that _Done enables the log button.
                _Operation = null;

                _Options.ProcessedTracks = operation.ProcessedTracks;
                 
                _Operation = operation; // set it again, just make sure, that the ended notification has been handled before deleting it;

                if ( _Options.Destination == Settings.PreferenceMediaCopyDestination.iTunes ) {
                    // For iTunes copies the iTunes window is brought forward when the copy ends.
                    User32.BringWindowToFront ( "iTunes" );
                }

                // The final message and the switch to the finished state run on the UI thread,
                // after the main window is reactivated.
                Dispatcher.BeginInvoke ( new Action ( () => {
                    string copyMessage = operation.Message;
                    if ( copyMessage != null && copyMessage.Length > 0 ) {
                        Status = copyMessage;
                    }

                    _Done ();
                    Application.Current.MainWindow.Activate ();
                } ) );

            }
        }

        #endregion

        #region - Copy Tracks

        /// <summary>
        /// Starts the copy for the chosen destination. Any earlier subscription is dropped first
        /// and a new one is made before the operation is created, so there is one observer and no
        /// early notification is missed.
        /// </summary>
        void _CopyTracks ()
        {
            UnsubscribeToOperationNotifications ();
            _Stop = false;

            SubscribeToOperationNotifications ();
            if ( _Options.Destination == Settings.PreferenceMediaCopyDestination.Folder ) {
                _Operation = _Options.MediaManager.CopyItemsASyncToPath ( _Options.TracksToCopy, _Options.FolderPath, _Options.CreateArtistDirectories, _Options.CreateAlbumDirectories );
            } else {
                // For iTunes the playlists option is passed along, so the operation knows whether
                // playlists will be requested.
                bool createPlaylist = _Options.ITunesImportOptions.HasFlag ( Settings.PreferenceMediaCopyiTunesImportOptions.Playlists );
                _Operation = _Options.MediaManager.CopyItemsASyncToiTunes ( _Options.TracksToCopy, createPlaylist );
            }

            // A null operation means nothing needs copying, so the modal view is hidden at once
            // and no notifications will follow.
            if ( _Operation == null ) {
                // no operation means, that there is nothing to import, or that all tracks already 
                // exist in itunes - so we directly hide the modal view after processing is done
                ( Application.Current.MainWindow as MainWindow.MainWindowController ).HideModalView ();
            }

        }

        /// <summary>
        /// Works out whether iTunes stores imported files in its own media folder. It imports a
        /// bundled beep file, checks where iTunes placed it, and sets the operation's copy mode to
        /// match. It ends by removing the test track and its file.
        /// </summary>
        void _ImportDummyTrack ()
        {
            //launch iTunes
            if ( !iTunes.Instance.Launch () ) return;
            Dispatcher.BeginInvoke ( new Action ( () => {
                Application.Current.MainWindow.Activate ();
            } ) );
            
            // check and delete beep.mp3 from itunes/itunes media
            string filepath = _Options.ITunesMediaFolder + "\\Music\\Unknown Artist\\Unknown Album\\Beep.mp3";
            // A beep file left at the expected media path from an earlier run is deleted first, so
            // the existence check below sees only this import.
            _RemoveAllDummyTracks ( filepath );

            MediaTrack dummyTrack;

            // import beep.mp3 from the resources folder to iTunes using the API
            IITTrack iTunesTrack;

            dummyTrack = new MediaTrack ();
            dummyTrack.FileType = "DummyTrack";
            dummyTrack.ITunesImportPath = Config.getInstance ().resourcesFolder () + "\\Sounds\\Beep.mp3";
            iTunesTrack = _ImportTrackIniTunes ( dummyTrack );

            // check if it was saved to the iTunes media folder or somewhere else
            if ( _Options.ITunesMediaFolder.Length == 0 && iTunesTrack != null && iTunesTrack is IITFileOrCDTrack ) {
                IITFileOrCDTrack track = iTunesTrack as IITFileOrCDTrack;
                // The file stayed at its source path, so iTunes did not copy it. The media folder
                // is taken from the library XML file's directory, or from the default music folder
                // if that fails, and the operation is told to copy files there itself.
                if ( track.Location == dummyTrack.ITunesImportPath ) {
                    try {
                        _Options.ITunesMediaFolder = System.IO.Path.GetDirectoryName ( Config.getInstance ().iTunesLibraryXMLFile () );
                    } catch {
                        _Options.ITunesMediaFolder = Path.Combine ( Environment.GetFolderPath ( Environment.SpecialFolder.MyMusic ), "iTunes\\iTunes Media" );
                    }
                    _Operation.copyToiTunesMediaFolder ( true );
                } else {
                    // iTunes copied the file, so removing the known subpath from the location
                    // gives the media folder; for example, "D:\Media\Music\Unknown Artist\Unknown
                    // Album\Beep.mp3" gives "D:\Media".
                    _Options.ITunesMediaFolder = track.Location.Replace ( "\\Music\\Unknown Artist\\Unknown Album\\Beep.mp3", "" );
                    _Operation.copyToiTunesMediaFolder ( false );
                }

                // save mediafolder to config file
                Config.getInstance ().iTunesLibraryMediaFolder ( _Options.ITunesMediaFolder );

            } else {
                // the dummy track hasnt been imported (wrong setting for it)
                // check if it exists!
                if ( File.Exists ( filepath ) ) {
                    _Operation.copyToiTunesMediaFolder ( false );
                } else {
                    // overwrite wrong setting
                    _Operation.copyToiTunesMediaFolder ( true );
                }
            }

            // cleanup
            _RemoveTrackFromiTunes ( iTunesTrack );
            _RemoveAllDummyTracks ( filepath );
        }


        /// <summary>
        /// Deletes the file if present; a failed delete is ignored.
        /// </summary>
        void _RemoveAllDummyTracks ( string path )
        {
           if ( File.Exists ( path ) ) {
               try {
                   File.Delete ( path );
               } catch {
               }
           }
        }

        /// <summary>
        /// Recreates device playlists in iTunes, but only those whose tracks all appear among the
        /// operation's processed tracks. For example, a playlist with 3 tracks of which 2 were
        /// processed gives found = 2 and is skipped.
        /// </summary>
        void _CopyPlaylists ()
        {
            foreach ( MediaPlaylist pl in _Options.MediaManager.Playlists ) {
                int found = 0;
                foreach ( MediaTrack plt in pl.Tracks ) {
                    foreach ( MediaTrack pat in _CurrentOperation.ProcessedTracks ) {
                        if ( pat.Uid == plt.Uid ) {
                            found++;
                        }
                    }
                }

                if ( found == pl.Tracks.Count ) {
                    IITUserPlaylist iTunesPlaylist = _CreatePlaylist ( pl.Name );
                    // Tracks whose stored persistent ID does not lead to an iTunes track are left
                    // out of the playlist, and a failed add is ignored.
                    if ( iTunesPlaylist != null ) {
                        foreach ( MediaTrack t in pl.Tracks ) {
                            IITTrack track = _GetiTunesTrack ( t.ITunesLibraryPersistentID );
                            if ( track != null ) {
                                _AddTrackToPlaylist ( iTunesPlaylist, track );
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
