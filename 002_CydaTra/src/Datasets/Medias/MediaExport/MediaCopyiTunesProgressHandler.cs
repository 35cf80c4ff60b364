/*
 * Drives a copy of tracks to iTunes. Start asks the media manager for a copy operation, records
 * its options in a pending map and subscribes to operation notifications.
 * HandleOperationNotification matches each notification to a pending operation. When iTunes is
 * launched, it imports and removes a dummy track to locate the iTunes media folder. For each track
 * import, it adds the file to iTunes over COM, writes metadata and stores the persistent ID back
 * on the track. For the playlists step it builds playlists, and when the operation ends it records
 * the processed tracks and drops it. The iTunes helpers take their context from the shared
 * _CurrentOperationData, and most COM calls are retried up to ten times, with _HandleiTunesError
 * deciding whether to retry.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using NORSANEX;
using DateTime = System.DateTime;
using NORSANEX.Notifications;
using CydaTra.UICustom.DialogBox;
using Application = System.Windows.Application;

namespace CydaTra.Datasets.Medias.MediaExport
{
    public class MediaCopyiTunesProgressHandler : IDisposable
    {
        /// <summary>
        /// Context for one notification: the options come from the pending map, while
        /// MediaCopyOperation and ImportData are filled only during a locked iTunes step. The
        /// helpers reach this object through _CurrentOperationData rather than through parameters.
        /// </summary>
        private class OperationData
        {
            public MediaOperationCopyToComputer? MediaCopyOperation { get; set; }
            public MediaOperationImportIniTunesData? ImportData { get; set; }
            public MediaCopyOptions? MediaCopyOptions { get; set; }

            public OperationData(MediaCopyOptions options)
            {
                MediaCopyOptions = options;
            }
        }

        // MARK: - Locks
        #region Locks
        private GenericObserver? _OperationObserver;
        private readonly MediaManager _MediaManager;
        /// <summary>
        /// Guards _PendingOperations and _CurrentOperationData; it is held for the whole of each
        /// iTunes step, including the COM calls.
        /// </summary>
        private readonly object Lock = new object();
        /// <summary>
        /// Must be set before any iTunes helper runs, since the helpers return early or skip error
        /// reporting when it, or its MediaCopyOperation, is null.
        /// </summary>
        private OperationData? _CurrentOperationData;
        /// <summary>
        /// Each operation started here maps to its options; notifications for operations not in
        /// this map are ignored, and an entry is removed when its operation ends.
        /// </summary>
        private Dictionary<MediaOperationCopyToComputer, MediaCopyOptions> _PendingOperations;
        #endregion

        // MARK: - Life cycle
        #region Life cycle
        public MediaCopyiTunesProgressHandler(MediaManager manager)
        {
            _MediaManager = manager;
            _PendingOperations = new Dictionary<MediaOperationCopyToComputer, MediaCopyOptions>();
        }
        #endregion

        // MARK: - Destructors and dispose
        #region Destructors and dispose

        ~MediaCopyiTunesProgressHandler()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool Disposed { get; set; }

        /// <summary>
        /// The Disposed flag makes repeated calls harmless; the observer is disposed only on the
        /// explicit Dispose path, not from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.Disposed)
            {
                return;
            }
            Disposed = true;

            if (disposing)
            {
                _OperationObserver?.Dispose();
            }
        }
        #endregion

        #region Copy setup
        /// <summary>
        /// Subscribes first, then registers the new operation. If there are no tracks or the
        /// manager returns no operation, it unsubscribes only when no other operation is pending,
        /// so copies already running keep receiving notifications.
        /// </summary>
        public void Start(MediaCopyOptions copyOptions)
        {
            // Subscribe....
            _SubscribeToOperationNotifications();

            // Add the tracks to copy
            var tracks = copyOptions.TracksToCopy;
            MediaOperationCopyToComputer? operation;
            // The operation is assigned inside the condition, so the manager is only called when
            // TracksToCopy is not null.
            if (tracks != null && (operation = _MediaManager.LegacyCopyToiTunes(tracks, copyOptions.CreatePlaylists, MediaLibraryHelper.MediaType.iTunes)) != null)
            {
                lock (Lock)
                {
                    _PendingOperations.Add(operation, copyOptions);
                }
            }
            else if (_PendingOperations.Count <= 0)
            {
                _UnsubscribeToOperationNotifications();
            }
        }

        #endregion

        // MARK: - Private observer management

        #region Private observer management

        private void _SubscribeToOperationNotifications()
        {
            // One observer serves every pending operation; later Start calls reuse it.
            if (_OperationObserver != null)
            {
                return;
            }
            _OperationObserver = new GenericObserver(HandleOperationNotification, new[]
            {
                LegacyOperation.NotificationOperationStarted,
                LegacyOperation.NotificationOperationEnded,
                LegacyOperation.NotificationOperationPaused,
                LegacyOperation.NotificationOperationResumed,
                MediaOperationCopyToComputer.NotificationOperationLaunchiTunes,
                MediaOperationCopyToComputer.NotificationOperationImportTrackIniTunes,
                MediaOperationCopyToComputer.NotificationOperationImportPlaylistsIniTunes,
            });
        }

        /// <summary>
        /// Resetting the field to null lets the next Start create a fresh observer.
        /// </summary>
        private void _UnsubscribeToOperationNotifications()
        {
            _OperationObserver?.RemoveAllNotifications();
            _OperationObserver = null;
        }

        
        #endregion

        #region Observe export operations notifications

        /// <summary>
        /// Every branch works under Lock. A stop request wins over the notification type: if the
        /// operation's options have StopOperation set, the operation is stopped, the flag is
        /// cleared and this notification is not processed further.
        /// </summary>
        public void HandleOperationNotification(Notification notification)
        {
            if (!notification.Infos.ContainsKey(LegacyOperation.NotificationInfoKeyOperation))
            {
                return;
            }

            // Check that it is a MediaOperationCopyToComputer.
            var coreObject = notification.Infos[LegacyOperation.NotificationInfoKeyOperation];
            if (coreObject == null)
            {
                Debug.Log("infos[Operation.NotificationInfoKeyOperation ] is null...");
                return;
            }

            // Conversion to MediaOperationCopyToComputer filters out notifications from other
            // kinds of operation.
            var operation = coreObject.ConvertToType<MediaOperationCopyToComputer>();
            if (operation == null)
            {
                Debug.Log("cannot convert NORSANEX.CoreObject to type operation...");
                return;
            }

            // Check that the operation is valid.
            OperationData? operationData;
            lock (Lock)
            {
                if (!_PendingOperations.ContainsKey(operation))
                {
                    // Ignore not managed operation.
                    return;
                }

                // StopOperation is set by _HandleiTunesError after a COM communication failure, so
                // the stop takes effect on the next notification for that operation.
                if (_PendingOperations[operation].StopOperation)
                {
                    // Stop operation.
                    operation.stop();
                    _PendingOperations[operation].StopOperation = false;
                    return;
                }

                // A new OperationData is made for every notification, but it wraps the same
                // options object. Changes such as ITunesMediaFolder or StopOperation therefore
                // carry over between notifications, while MediaCopyOperation and ImportData start
                // empty.
                _CurrentOperationData = new OperationData(_PendingOperations[operation]);
                operationData = _CurrentOperationData;
            }

            if (operationData == null)
            {
                return;
            }

            if (notification.Name == MediaOperationCopyToComputer.NotificationOperationLaunchiTunes)
            { // Import dummy track
                lock (Lock)
                {
                    _CurrentOperationData = operationData;
                    operationData.MediaCopyOperation = operation;
                    // MediaCopyOperation is set only between doLock and unlock; the helpers test
                    // it to know they are inside such a step.
                    operationData.MediaCopyOperation.doLock();
                    _ImportDummyTrack();
                    operationData.MediaCopyOperation.unlock();
                    operationData.MediaCopyOperation = null;
                }
            }
            else if (notification.Name == MediaOperationCopyToComputer.NotificationOperationImportTrackIniTunes)
            { // Import iTunes track
                lock (Lock)
                {
                    _CurrentOperationData = operationData;
                    // The import data comes with the notification; if the entry is not of that
                    // type, it is null and no track is imported.
                    operationData.ImportData = notification.Infos[MediaOperationCopyToComputer.NotificationInfoKeyImportIniTunesData] as MediaOperationImportIniTunesData;
                    operationData.MediaCopyOperation = operation;
                    operationData.MediaCopyOperation.doLock();
                    var cppTrack = operationData.ImportData?.track();
                    if (cppTrack != null)
                    {
                        var iTunesTrack = _ImportTrackIniTunes(new MediaTrack(cppTrack));
                        if (iTunesTrack != null)
                        {
                            // Storing the persistent ID on the operation's track is what lets the
                            // later playlist step find the iTunes track through _GetiTunesTrack.
                            var persistentID = _GetiTunesTrackPersistentID(iTunesTrack);
                            if (persistentID != null)
                            {
                                operationData.ImportData?.track()?.iTunesLibraryPersistentID(persistentID);
                            }
                        }
                    }
                    operationData.MediaCopyOperation?.unlock();
                    operationData.MediaCopyOperation = null;
                }
            }
            else if (notification.Name == MediaOperationCopyToComputer.NotificationOperationImportPlaylistsIniTunes)
            { // Import playlists ...
                lock (Lock)
                {
                    _CurrentOperationData = operationData;
                    // Without the Playlists import option nothing is done; returning here leaves
                    // the lock and never calls doLock.
                    if (!operationData.MediaCopyOptions.ImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Playlists))
                    {
                        return;
                    }

                    operationData.MediaCopyOperation = operation;
                    operationData.MediaCopyOperation.doLock();
                    // A selected playlist copies only that playlist; otherwise every manager
                    // playlist with at least one processed track is considered.
                    if (operationData.MediaCopyOptions.SelectedPlaylist != null)
                    {
                        _CopySelectedPlaylist();
                    }
                    else
                    {
                        _CopyPlaylists();
                    }

                    operationData.MediaCopyOperation.unlock();
                    operationData.MediaCopyOperation = null;
                }
            }
            else if (notification.Name == LegacyOperation.NotificationOperationEnded)
            { // Operation has ended
                lock (Lock)
                {
                    operationData.MediaCopyOperation = null;
                    // The processed tracks are copied into the shared options so the caller can
                    // read them after the operation ends.
                    operationData.MediaCopyOptions.ProcessedTracks = operation.ProcessedTracks;
                    operationData.MediaCopyOperation = operation;

                    if (operationData.MediaCopyOptions.ExportType == MediaExportWindowController.MediaExportType.iTunes)
                    {
                        NORSANEX.Interop.User32.BringWindowToFront("iTunes");
                    }

                    // ... and remove the operation from the pending operations list.
                    _PendingOperations.Remove(operation);
                    // When the last pending operation ends, the observer is dropped; a later Start
                    // subscribes again.
                    if (_PendingOperations.Count <= 0)
                    {
                        _UnsubscribeToOperationNotifications();
                    }
                }
                // Queued on the UI thread and run after the lock is released, so the window
                // activation does not wait on this handler.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    App.Current?.MainWindowController?.Activate();
                }));
            }
        }

        #endregion

        #region iTunes

        /// <summary>
        /// Needs a current operation with MediaCopyOperation set, so it only does work inside a
        /// locked step. It clears the busy mark, then clears iTApp and reads it again, returning
        /// null if that yields nothing. It returns the first track iTunes created, or null.
        /// </summary>
        private iTunesLib.IITTrack? _ImportTrackIniTunes(MediaTrack track)
        {
            iTunesLib.IITTrack? iTunesTrack = null;
            Error? error;
            var isDummyTrack = false;

            if (!Helpers.iTunes.Instance.IsRunning())
            {
                Helpers.iTunes.Instance.Launch();
            }

            if (this._CurrentOperationData == null || this._CurrentOperationData.MediaCopyOperation == null)
            {
                return null;
            }

            this._CurrentOperationData.MediaCopyOperation.iTunesIsBusy(false);
            Helpers.iTunes.Instance.iTApp = null;
            var app = Helpers.iTunes.Instance.iTApp;
            if (app == null)
            {
                return null;
            }

            // For an empty iTunes library the main window is activated synchronously, local iTunes
            // tracks are loaded and the manager rechecks which tracks and playlists already exist
            // in iTunes.
            if (iTunesLibrary.getInstance()?.isEmpty() ?? false)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    App.Current?.MainWindowController?.Activate();
                });
                NORSANEXToolKit.loadITLocalTracks(iTunesLibrary.getInstance());
                _MediaManager.CheckIfTracksAndPlaylistsAlreadyExistIniTunes();
            }

            // Dummy tracks get no metadata and no error reporting.
            if (track.FileType == "DummyTrack")
            {
                isDummyTrack = true;
            }

            error = new Error();

            // At most ten attempts. A run without an exception breaks after the first attempt. An
            // exception retries only when _HandleiTunesError returns false, which happens only for
            // messages containing "0xA0040203", after a 200 ms pause; any other error returns
            // null.
            for (var i = 0; i < 10; i++)
            {
                try
                {
                    var operationStatus = app.LibraryPlaylist.AddFile(track.ITunesImportPath);

                    // A null status from AddFile is reported as an error with the text "n/a" on
                    // the import data, for real tracks only.
                    if (operationStatus == null)
                    {
                        if (!isDummyTrack && _CurrentOperationData.ImportData != null)
                        {
                            error.setInfo("", -1, "n/a");
                            _CurrentOperationData.ImportData.error(error);
                        }
                        break;
                    }

                    // Polls every 10 ms until iTunes finishes adding the file, with no time limit.
                    while (operationStatus.InProgress)
                    {
                        Thread.Sleep(10);
                    }

                    if (operationStatus.Tracks != null && operationStatus.Tracks.Count > 0)
                    {
                        // iTunes COM collections start at 1, so index 1 is the first added track.
                        iTunesTrack = operationStatus.Tracks[1];

                        if (iTunesTrack != null && !isDummyTrack)
                        {
                            _SetiTunesTrackMetaData(iTunesTrack, track);
                        }
                    }
                }
                catch (Exception e)
                {
                    if (_HandleiTunesError(e.Message, e.StackTrace))
                    {
                        return null;
                    }
                    continue;
                }

                break;
            }

            return iTunesTrack;
        }

        /// <summary>
        /// Does nothing for null; Delete is retried on the same rule as the import loop.
        /// </summary>
        private void _RemoveTrackFromiTunes(iTunesLib.IITTrack? track)
        {
            iTunesLib.IITTrack iTunesTrack;
            if (track != null)
            {
                iTunesTrack = track;
            }
            else
            {
                return;
            }

            // Each attempt that does not throw breaks right away, so Delete is repeated only after
            // an error that _HandleiTunesError lets retry.
            for (var i = 0; i < 10; i++)
            {
                try
                {
                    iTunesTrack.Delete();
                }
                catch (Exception e)
                {
                    if (_HandleiTunesError(e.Message, e.StackTrace))
                    {
                        break;
                    }
                    continue;
                }

                break;
            }
        }

        /// <summary>
        /// Fields are written in a fixed order and the method stops at the first false. Because
        /// _SetiTunesTrackFieldValue returns true in every case, each applicable field is attempted
        /// and this method returns true. Rating, play count, skip count and last played are written
        /// only when the matching import option is set; with no current operation they are skipped.
        /// </summary>
        private bool _SetiTunesTrackMetaData(iTunesLib.IITTrack iTunesTrack, MediaTrack track)
        {
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "Name", track.Title))
            {
                return false;
            }
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "Artist", track.Artist))
            {
                return false;
            }
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "Album", track.Album))
            {
                return false;
            }
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "Genre", track.Genre))
            {
                return false;
            }
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "TrackNumber", track.TrackNumber))
            {
                return false;
            }
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "TrackCount", track.TrackCount))
            {
                return false;
            }
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "DiscNumber", track.DiscNumber))
            {
                return false;
            }
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "DiscCount", track.DiscCount))
            {
                return false;
            }
            if ((this._CurrentOperationData?.MediaCopyOptions.ImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Ratings) ?? false)
                && !_SetiTunesTrackFieldValue(iTunesTrack, "Rating", track.Rating))
            {
                return false;
            }
            if ((this._CurrentOperationData?.MediaCopyOptions.ImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Plays) ?? false)
                && !_SetiTunesTrackFieldValue(iTunesTrack, "PlayedCount", track.PlayCount))
            {
                return false;
            }
            if ((this._CurrentOperationData?.MediaCopyOptions.ImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.Skips) ?? false)
                && !_SetiTunesTrackFieldValue(iTunesTrack, "SkippedCount", track.SkipCount))
            {
                return false;
            }
            if ((this._CurrentOperationData?.MediaCopyOptions.ImportOptions.HasFlag(Properties.Settings.PreferenceMediaCopyiTunesImportOptions.LastPlayed) ?? false))
            {
                // A TimePlayed equal to either of these two dates is not written to iTunes.
                var unknown1 = new DateTime(1970, 1, 1);
                var unknown2 = new DateTime(2001, 1, 1);
                if (track.TimePlayed.CompareTo(unknown1) != 0 && track.TimePlayed.CompareTo(unknown2) != 0 &&
                    !_SetiTunesTrackFieldValue(iTunesTrack, "PlayedDate", track.TimePlayed))
                {
                    return false;
                }
            }
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "Start", track.StartTime))
            {
                return false;
            }
            if (!_SetiTunesTrackFieldValue(iTunesTrack, "Finish", track.StopTime))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps a key to one iTunes property; unknown keys do nothing. Cast, conversion and COM
        /// exceptions are swallowed, so a field can silently stay unchanged while true is returned.
        /// Skip fields apply only to IITFileOrCDTrack.
        /// </summary>
        private bool _SetiTunesTrackFieldValue(iTunesLib.IITTrack iTunesTrack, string key, object value)
        {
            try
            {
                if (key == "Name")
                {
                    iTunesTrack.Name = (string)value;
                }
                else if (key == "Artist")
                {
                    iTunesTrack.Artist = (string)value;
                }
                else if (key == "Album")
                {
                    iTunesTrack.Album = (string)value;
                }
                else if (key == "Genre")
                {
                    iTunesTrack.Genre = (string)value;
                }
                else if (key == "Rating")
                {
                    // The rating is multiplied by 20 and rounded: 3 becomes 60, 4.5 becomes 90,
                    // and 2.47 gives 49.4, which rounds to 49.
                    iTunesTrack.Rating = (int)Math.Round(Convert.ToDouble(value) * 20, 0);
                }
                else if (key == "PlayedCount")
                {
                    iTunesTrack.PlayedCount = Convert.ToInt32(value);
                }
                else if (key == "PlayedDate")
                {
                    iTunesTrack.PlayedDate = (DateTime)value;
                }
                else if (key == "Start")
                {
                    iTunesTrack.Start = Convert.ToInt32(value);
                }
                else if (key == "Finish")
                {
                    iTunesTrack.Finish = Convert.ToInt32(value);
                }
                else if (key == "TrackNumber")
                {
                    iTunesTrack.TrackNumber = Convert.ToInt32(value);
                }
                else if (key == "TrackCount")
                {
                    iTunesTrack.TrackCount = Convert.ToInt32(value);
                }
                else if (key == "DiscNumber")
                {
                    iTunesTrack.DiscNumber = Convert.ToInt32(value);
                }
                else if (key == "DiscCount")
                {
                    iTunesTrack.DiscCount = Convert.ToInt32(value);
                }
                else if (key == "SkippedCount")
                {
                    if (iTunesTrack is iTunesLib.IITFileOrCDTrack track)
                    {
                        track.SkippedCount = Convert.ToInt32(value);
                    }
                }
                else if (key == "SkippedDate")
                {
                    if (iTunesTrack is iTunesLib.IITFileOrCDTrack track)
                    {
                        track.SkippedDate = (DateTime)value;
                    }
                }
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// If the name is free it is used as is; otherwise the first free numeric suffix is chosen.
        /// For example, with "Mix" and "Mix 1" taken, "Mix 2" is created. Returns null if iTApp is
        /// null or _HandleiTunesError ends the retries.
        /// </summary>
        private iTunesLib.IITUserPlaylist? _CreatePlaylist(string playlistName)
        {
            var app = Helpers.iTunes.Instance.iTApp;
            if (app == null)
            {
                return null;
            }

            iTunesLib.IITUserPlaylist? playlist = null;
            for (var j = 0; j < 10; j++)
            {
                try
                {
                    var k = 1;
                    if (app.LibrarySource.Playlists[playlistName] == null)
                    {
                        playlist = (iTunesLib.IITUserPlaylist)app.CreatePlaylist(playlistName);
                    }
                    else
                    {
                        while (app.LibrarySource.Playlists[playlistName + " " + k.ToString()] != null)
                        {
                            k++;
                        }
                        playlist = (iTunesLib.IITUserPlaylist)app.CreatePlaylist(playlistName + " " + k.ToString());
                    }
                }
                catch (Exception e)
                {
                    if (_HandleiTunesError(e.Message, e.StackTrace))
                    {
                        return null;
                    }
                    continue;
                }

                break;
            }
            return playlist;
        }

        /// <summary>
        /// Returns whether AddTrack returned an object. A retried error that still fails on all ten
        /// attempts also returns false.
        /// </summary>
        private bool _AddTrackToPlaylist(iTunesLib.IITUserPlaylist iTunesPlaylist, iTunesLib.IITTrack iTunesTrack)
        {
            for (var i = 0; i < 10; i++)
            {
                try
                {
                    object reference = iTunesTrack;
                    return iTunesPlaylist.AddTrack(ref reference) != null;
                }
                catch (Exception e)
                {
                    if (_HandleiTunesError(e.Message, e.StackTrace))
                    {
                        return false;
                    }
                    continue;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a 16-character key from the two 32-bit halves, each written as 8 uppercase hex
        /// digits, first then second. For example, 0x1A and 0xFF give "0000001A000000FF".
        /// _GetiTunesTrack splits keys in this layout back apart.
        /// </summary>
        private string? _GetiTunesTrackPersistentID(iTunesLib.IITTrack iTunesTrack)
        {
            var app = Helpers.iTunes.Instance.iTApp;
            if (app == null)
            {
                return null;
            }

            string? persistentID = null;
            for (var i = 0; i < 10; i++)
            {
                try
                {
                    object reference = iTunesTrack;
                    app.GetITObjectPersistentIDs(ref reference, out var first, out var second);
                    persistentID = first.ToString("X8") + second.ToString("X8");
                }
                catch (Exception e)
                {
                    if (_HandleiTunesError(e.Message, e.StackTrace))
                    {
                        return null;
                    }
                    continue;
                }

                break;
            }
            return persistentID;
        }

        /// <summary>
        /// Reverses _GetiTunesTrackPersistentID: "0000001A000000FF" parses to a 64-bit value whose
        /// top half 0x1A is passed as high and bottom half 0xFF as low. An empty or unparsable ID
        /// returns null.
        /// </summary>
        private iTunesLib.IITTrack? _GetiTunesTrack(string persistentID)
        {
            if (persistentID == "")
            {
                return null;
            }

            var app = Helpers.iTunes.Instance.iTApp;
            if (app == null)
            {
                return null;
            }

            uint lowPart;
            uint highPart;
            iTunesLib.IITTrack? track = null;

            try
            {
                var result = ulong.Parse(persistentID, NumberStyles.AllowHexSpecifier);
                highPart = (uint)(result >> 32);
                lowPart = (uint)(result & uint.MaxValue);
            }
            catch
            {
                return null;
            }

            for (var i = 0; i < 10; i++)
            {
                try
                {
                    track = app.LibraryPlaylist.Tracks.get_ItemByPersistentID((int)highPart, (int)lowPart);
                    // A lookup that finds no track returns null at once, without further attempts.
                    if (track == null)
                    {
                        return null;
                    }

                }
                catch (Exception e)
                {
                    if (_HandleiTunesError(e.Message, e.StackTrace))
                    {
                        return null;
                    }
                    continue;
                }

                break;
            }

            return track;
        }

        /// <summary>
        /// Returns true to stop the caller's retry loop and false to retry. Retry-later and
        /// 0x800706BA messages only mark iTunes busy on the operation. 0x80004002 and
        /// LibraryPlaylist failures record an error, show a dialog and set StopOperation.
        /// "0xA0040203" pauses 200 ms and retries. Any other message is recorded with its stack
        /// trace.
        /// </summary>
        private bool _HandleiTunesError(string message, string stackTrace)
        {
            var error = new Error();

            // With a null message or stack trace, an error with empty text is recorded and the
            // retries stop.
            if (message == null || stackTrace == null)
            {
                error.setInfo("", -1, "");
                _CurrentOperationData?.ImportData?.error(error);
                return true;
            }

            var result = false;

            if (message.Contains("RPC_E_SERVERCALL_RETRYLATER") || message.Contains("HRESULT: 0x800706BA"))
            {
                var copyOperation = _CurrentOperationData?.MediaCopyOperation;
                if (copyOperation != null)
                {
                    copyOperation.iTunesIsBusy(true);
                }
                result = true;
            }
            else if (message.Contains("HRESULT: 0x80004002"))
            {
                error.setInfo("", -1, "There is a communication problem with iTunes. Try to restart your computer. If it still doesn't work try to update to the latest version of iTunes, reinstall iTunes or use the tool iTunes COM Fix (http://www.binaryfortress.com/iTunes-COM-Fix/) to take care of this issue.");

                var operationData = _CurrentOperationData;
                if (operationData != null)
                {
                    operationData.ImportData?.error(error);
                    DialogBoxWindow.ShowDialogBoxError("iTunes COM Communication issue", error.message(), "");
                    operationData.MediaCopyOptions.StopOperation = true;
                }
                result = true;
            }
            else if (message.Contains("iTunesLib.iTunesAppClass.get_LibraryPlaylist()"))
            {
                error.setInfo("", -1, "There is a communication problem with iTunes. Try to restart your computer. If it still doesn't work try to update to the latest version of iTunes or reinstall iTunes.");

                var operationData = _CurrentOperationData;
                if (operationData != null)
                {
                    operationData.ImportData?.error(error);
                    DialogBoxWindow.ShowDialogBoxError("iTunes COM Communication issue", error.message(), "");
                    operationData.MediaCopyOptions.StopOperation = true;
                }
                result = true;
            }
            else if (message.Contains("0xA0040203"))
            {
                Thread.Sleep(200);
            }
            else
            {
                error.setInfo("", -1, message + " Stacktrace:" + stackTrace);

                _CurrentOperationData?.ImportData?.error(error);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Returns early if iTunes cannot be launched. It imports the bundled Beep.mp3 and checks
        /// where iTunes put it, to learn the iTunes media folder and tell the operation whether it
        /// must copy files into that folder itself. The dummy file is deleted before and after, and
        /// the dummy track is removed from iTunes.
        /// </summary>
        private void _ImportDummyTrack()
        {
            if (!Helpers.iTunes.Instance.Launch())
            {
                return;
            }

            var operationData = _CurrentOperationData;
            if (operationData == null)
            {
                return;
            }

            Application.Current.Dispatcher.Invoke(() =>
            {
                App.Current?.MainWindowController?.Activate();
            });

            // The path is built from the current ITunesMediaFolder before the import; with an
            // empty folder it becomes a path starting with the backslash.
            var dummyTrackFilename = operationData.MediaCopyOptions.ITunesMediaFolder + "\\Music\\Unknown Artist\\Unknown Album\\Beep.mp3";

            _RemoveAllDummyTracks(dummyTrackFilename);

            var dummyTrack = new MediaTrack()
            {
                FileType = "DummyTrack",
                ITunesImportPath = Config.Instance.resourcesFolder() + "\\Sounds\\Beep.mp3"
            };

            // Import our dummy track so that we can get the iTunes media folder path.
            var iTunesTrack = _ImportTrackIniTunes(dummyTrack);

            // Taken only when ITunesMediaFolder is an empty string, not null, because a null
            // Length makes the comparison false. The import must also have produced a file track.
            if (operationData.MediaCopyOptions?.ITunesMediaFolder?.Length <= 0 && iTunesTrack is iTunesLib.IITFileOrCDTrack track)
            {
                // The track still points at the bundled file, so the folder comes from
                // MediaLibraryHelper or defaults to iTunes\iTunes Media under My Music, and the
                // operation is told to copy into it itself.
                if (track.Location == dummyTrack.ITunesImportPath)
                {
                    operationData.MediaCopyOptions.ITunesMediaFolder = MediaLibraryHelper.getMediaFolder(MediaLibraryHelper.MediaType.iTunes).valueOr("");
                    if (operationData.MediaCopyOptions.ITunesMediaFolder.Length == 0)
                    {
                        operationData.MediaCopyOptions.ITunesMediaFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic), "iTunes\\iTunes Media");
                    }
                    operationData.MediaCopyOperation?.copyToiTunesMediaFolder(true);
                }
                else
                {
                    // Strips the relative dummy path from the track location. For example,
                    // "D:\Media\Music\Unknown Artist\Unknown Album\Beep.mp3" gives "D:\Media".
                    operationData.MediaCopyOptions.ITunesMediaFolder = track.Location.Replace("\\Music\\Unknown Artist\\Unknown Album\\Beep.mp3", "");
                    operationData.MediaCopyOperation?.copyToiTunesMediaFolder(false);
                }
            }
            else
            {
                // Fallback to our best knowledge ...
                if (File.Exists(dummyTrackFilename))
                {
                    operationData.MediaCopyOperation?.copyToiTunesMediaFolder(false);
                }
                else
                {   // There wasn't a dummy track in the iTunes media folder so there might be no iTunes media folder at all
                    operationData.MediaCopyOperation?.copyToiTunesMediaFolder(true);
                }
            }

            _RemoveTrackFromiTunes(iTunesTrack);

            _RemoveAllDummyTracks(dummyTrackFilename);
        }

        /// <summary>
        /// Deletes the single file at the path, if present, and ignores any error doing so.
        /// </summary>
        private void _RemoveAllDummyTracks(string path)
        {
            if (File.Exists(path))
            {
                try
                {
                    File.Delete(path);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Considers only playlists that share at least one UID with the operation's processed
        /// tracks; each match is counted. The duplicate dialog is created once and reused for the
        /// whole loop, and a true result from Show skips that playlist. Tracks whose persistent ID
        /// is empty or not found in iTunes are left out without notice.
        /// </summary>
        private void _CopyPlaylists()
        {
            MediaCopyDuplicatedPlaylistsDialogBox? duplicatedPlaylistsDialogBox = null;
            foreach (var playlist in _MediaManager.Playlists)
            {
                var processed = 0;
                if ((_CurrentOperationData?.MediaCopyOperation?.ProcessedTracks) is { } processedTracks)
                {
                    foreach (var track in playlist.Tracks)
                    {
                        foreach (var processedTrack in processedTracks)
                        {
                            if (processedTrack.UID == track.UID)
                            {
                                processed++;
                            }
                        }
                    }
                }

                if (processed == 0)
                {
                    continue;
                }

                if (playlist.IsAlreadyIniTunes)
                {
                    if (duplicatedPlaylistsDialogBox == null)
                    {
                        duplicatedPlaylistsDialogBox = new MediaCopyDuplicatedPlaylistsDialogBox();
                    }
                    if (duplicatedPlaylistsDialogBox.Show(true, playlist.Name))
                    {
                        continue;
                    }
                }

                var iTunesPlaylist = _CreatePlaylist(playlist.Name);
                if (iTunesPlaylist == null)
                {
                    continue;
                }

                // For a playlist already in iTunes, the name iTunes gave the new playlist, which
                // may carry a suffix, is passed to AddPlaylist.
                if (playlist.IsAlreadyIniTunes)
                {
                    _MediaManager.AddPlaylist(iTunesPlaylist.Name);
                }

                foreach (var track in playlist.Tracks)
                {
                    var iTunesTrack = _GetiTunesTrack(track.ITunesLibraryPersistentID);
                    if (iTunesTrack != null)
                    {
                        _AddTrackToPlaylist(iTunesPlaylist, iTunesTrack);
                    }
                }
            }
        }

        /// <summary>
        /// Copies only the selected playlist and does not check which tracks were processed. A true
        /// result from the duplicate dialog cancels the copy.
        /// </summary>
        private void _CopySelectedPlaylist()
        {
            var playlist = _CurrentOperationData?.MediaCopyOptions?.SelectedPlaylist;
            if (playlist == null)
            {
                return;
            }

            if (playlist.IsAlreadyIniTunes)
            {
                var duplicatedPlaylistsDialogBox = new MediaCopyDuplicatedPlaylistsDialogBox();
                if (duplicatedPlaylistsDialogBox.Show(false, playlist.Name))
                {
                    return;
                }
            }

            var iTunesPlaylist = _CreatePlaylist(playlist.Name);
            if (iTunesPlaylist == null)
            {
                return;
            }

            // Here AddPlaylist is called only when the playlist was not already in iTunes, using
            // the name iTunes gave the new playlist.
            if (!playlist.IsAlreadyIniTunes)
            {
                _MediaManager.AddPlaylist(iTunesPlaylist.Name);
            }

            foreach (var track in playlist.Tracks)
            {
                var iTunesTrack = _GetiTunesTrack(track.ITunesLibraryPersistentID);
                if (iTunesTrack != null)
                {
                    _AddTrackToPlaylist(iTunesPlaylist, iTunesTrack);
                }
            }
        }
        #endregion
    }
}
