/*
 * Wraps a native media manager for the dataset layer. Each public Sync/ASync pair calls one
 * private helper that packs tracks (as uids or objects), paths or playlists into native vectors
 * and calls the native manager. Most results come back as Operation through _Bridge; the
 * copy-to-computer calls and Open return native operation types. The constructor installs the
 * delegate, a dataset updater fetching with getMediaASync, and the update notification name. When
 * an update ends, Tracks and Playlists are refilled under _lock, and the uid lookups read them
 * under the same lock.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Threading;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.Medias.MediaExport;
using NORSANEX;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
using L10N = NORSANEX.Helpers.L10N;

namespace CydaTra.Datasets.Medias
{
	/// <summary>
	/// Wrapper over the native NORSANEX.MediaManager. The public Sync/ASync pairs differ only in the
	/// run type they pass. Tracks and Playlists are snapshots refreshed when an update request
	/// ends.
	/// </summary>
	public class MediaManager : DatasetManager
	{

        /// <summary>
        /// The list instance is created once in the constructor and later cleared and refilled in
        /// place, so a caller holding this reference sees the new contents. Reads inside this class
        /// go through _lock.
        /// </summary>
        public List<MediaTrack> Tracks { get; private set; }
        public List<MediaPlaylist> Playlists { get; private set; }


        /// <summary>
        /// Set once by the constructor; every operation in this class goes through it.
        /// </summary>
        private NORSANEX.MediaManager _NORSANEXMediaManager;
        public NORSANEX.MediaManager NORSANEXMediaManager => _NORSANEXMediaManager;
        /// <summary>
        /// Receives the base class's dataset callbacks and passes them to the delegates registered
        /// with addDelegate.
        /// </summary>
        private MediaManagerDelegate _MediaManagerDelegate;
        /// <summary>
        /// Cache for iTunesMediaFolder(); null or empty means the native manager is asked again.
        /// </summary>
        private string _iTunesMediaFolder;
        
        /// <summary>
        /// Guards Tracks and Playlists against UpdateRequestDidEnd refilling them while
        /// UpdateCachePath or RefreshArtwork search them.
        /// </summary>
        private object _lock;

        /// <summary>
        /// An empty items list gives null and reaches no native call; otherwise the native
        /// operation is returned cast, not bridged.
        /// </summary>
        public MediaOperationCopyToComputer CopyItemsASyncToPath(List<MediaTrack> items, string path, bool createFolderArtist ,bool createFolderAlbum) { return _CopyItemsToPath(items, path, createFolderArtist, createFolderAlbum, LegacyOperation.RunType.RunTypeASync); }
        public MediaOperationCopyToComputer CopyItemsSyncToPath(List<MediaTrack> items, string path, bool createFolderArtist ,bool createFolderAlbum) { return _CopyItemsToPath(items, path, createFolderArtist, createFolderAlbum, LegacyOperation.RunType.RunTypeSync); }
        
        /// <summary>
        /// Same empty-list rule as the path copy: an empty list returns null.
        /// </summary>
        public MediaOperationCopyToComputer CopyItemsASyncToiTunes(List<MediaTrack> items, bool copyToiTunesImportPlaylists) { return _CopyItemsToiTunes(items, copyToiTunesImportPlaylists, LegacyOperation.RunType.RunTypeASync); }
        public MediaOperationCopyToComputer CopyItemsSyncToiTunes(List<MediaTrack> items, bool copyToiTunesImportPlaylists) { return _CopyItemsToiTunes(items, copyToiTunesImportPlaylists, LegacyOperation.RunType.RunTypeSync); }

        /// <summary>
        /// Only the track's Uid is sent, so mediaTrack must not be null.
        /// </summary>
        public Operation OpenASync(MediaTrack mediaTrack) { return _Open(mediaTrack, LegacyOperation.RunType.RunTypeASync); }
        public Operation OpenSync(MediaTrack mediaTrack) { return _Open(mediaTrack, LegacyOperation.RunType.RunTypeSync); }
        public Operation OpenMultipleASync(List<MediaTrack> mediaTracks) { return _OpenMultiple(mediaTracks, LegacyOperation.RunType.RunTypeASync); }
        public Operation OpenMultipleSync(List<MediaTrack> mediaTracks) { return _OpenMultiple(mediaTracks, LegacyOperation.RunType.RunTypeSync); }

        /// <summary>
        /// Each path is passed as a string in list order; an empty list is still sent to the native
        /// side.
        /// </summary>
        public Operation CopyPathsToDeviceASync(List<string> paths) { return _CopyPathsToDevice(paths, LegacyOperation.RunType.RunTypeASync); }
        public Operation CopyPathsToDeviceSync(List<string> paths) { return _CopyPathsToDevice(paths, LegacyOperation.RunType.RunTypeSync); }

        /// <summary>
        /// Unlike the path copy, these send the track objects themselves rather than uids.
        /// </summary>
        public Operation CopyTracksToDeviceASync(List<MediaTrack> tracks) { return _CopyTracksToDevice(tracks, LegacyOperation.RunType.RunTypeASync); }
        public Operation CopyTracksToDeviceSync(List<MediaTrack> tracks) { return _CopyTracksToDevice(tracks, LegacyOperation.RunType.RunTypeSync); }

        public Operation DeleteTracksFromDeviceASync(List<MediaTrack> tracks) { return _DeleteTracksFromDevice(tracks, LegacyOperation.RunType.RunTypeASync); }
        public Operation DeleteTracksFromDeviceSync(List<MediaTrack> tracks) { return _DeleteTracksFromDevice(tracks, LegacyOperation.RunType.RunTypeSync); }


        /// <summary>
        /// The overloads without a name leave naming to the native manager.
        /// </summary>
        public Operation CreatePlaylistASync()							{ return _CreatePlaylist(LegacyOperation.RunType.RunTypeASync); }
        public Operation CreatePlaylistSync()							{ return _CreatePlaylist(LegacyOperation.RunType.RunTypeSync); }
        public Operation CreatePlaylistASync(string name)               { return _CreatePlaylist(name, LegacyOperation.RunType.RunTypeASync); }
        public Operation CreatePlaylistSync(string name)                { return _CreatePlaylist(name, LegacyOperation.RunType.RunTypeSync); }

        /// <summary>
        /// confirmDelete is passed through unchanged to the native delete.
        /// </summary>
        public Operation DeletePlaylistASync(List<MediaPlaylist> playlists, bool confirmDelete) { return _DeletePlaylist(playlists, confirmDelete, LegacyOperation.RunType.RunTypeASync); }
        public Operation DeletePlaylistSync(List<MediaPlaylist> playlists, bool confirmDelete) { return _DeletePlaylist(playlists, confirmDelete, LegacyOperation.RunType.RunTypeSync); }

        public Operation RenamePlaylistASync(MediaPlaylist playlist)    { return _RenamePlaylist(playlist, LegacyOperation.RunType.RunTypeASync); }
        public Operation RenamePlaylistSync(MediaPlaylist playlist)     { return _RenamePlaylist(playlist, LegacyOperation.RunType.RunTypeSync); }
        public Operation RenamePlaylistASync(MediaPlaylist playlist, string name)    { return _RenamePlaylist(playlist, name, LegacyOperation.RunType.RunTypeASync); }
        public Operation RenamePlaylistSync(MediaPlaylist playlist, string name)     { return _RenamePlaylist(playlist, name, LegacyOperation.RunType.RunTypeSync); }

        /// <summary>
        /// copyToDevice is passed through; the screen overloads below choose its value.
        /// </summary>
        public Operation AddTracksToPlaylistASync(List<MediaTrack> tracks, MediaPlaylist playlist, bool copyToDevice) { return _AddTracksToPlaylist(tracks, playlist, copyToDevice, LegacyOperation.RunType.RunTypeASync); }
        public Operation AddTracksToPlaylistSync(List<MediaTrack> tracks, MediaPlaylist playlist, bool copyToDevice) { return _AddTracksToPlaylist(tracks, playlist, copyToDevice, LegacyOperation.RunType.RunTypeSync); }

        public Operation RemoveTracksFromPlaylistASync(List<MediaTrack> tracks, MediaPlaylist playlist) { return _RemoveTracksFromPlaylist(tracks, playlist, LegacyOperation.RunType.RunTypeASync); }
        public Operation RemoveTracksFromPlaylistSync(List<MediaTrack> tracks, MediaPlaylist playlist) { return _RemoveTracksFromPlaylist(tracks, playlist, LegacyOperation.RunType.RunTypeSync); }

        /// <summary>
        /// Converts computer file paths into native track objects: the paths go into a
        /// String_Vector, the native manager builds the tracks, and they are copied into a new
        /// managed list in the order the native vector yields them.
        /// </summary>
        public List<MediaTrack> MediaTracksFromFiles(List<string> files)
        {
            String_Vector files_vector = new String_Vector();
            foreach (String file in files) files_vector.Add(file);

            MediaTrack_ObjectVector tracks_vector_cpp = _NORSANEXMediaManager.mediaTracksFromFiles(files_vector);

            List<MediaTrack> tracks = new List<MediaTrack>();

            foreach (MediaTrack track in tracks_vector_cpp)
            {
                tracks.Add(track);
            }

            return tracks;
        }

        /// <summary>
        /// items must not be null. An empty list logs and returns null before any vector reaches
        /// the native side, so callers must allow a null result.
        /// </summary>
        private MediaOperationCopyToComputer _CopyItemsToPath(List<MediaTrack> items, string path, bool createFolderArtist, 
                                                        bool createFolderAlbum, LegacyOperation.RunType runType)
        {
            Int64_Vector items_vector = new Int64_Vector();

            if (items.Count == 0)
            {
                Debug.Log("items is empty...");
                return null;
            }

            foreach (MediaTrack item in items)
                items_vector.Add(item.Uid);

            // The native result is cast straight to MediaOperationCopyToComputer instead of going
            // through _Bridge, so callers get the native copy operation.
            return (MediaOperationCopyToComputer)_NORSANEXMediaManager.copyToComputer(items_vector,
                                                                                     path,
                                                                                     createFolderArtist,
                                                                                     createFolderAlbum,
                                                                                     runType);
        }

        /// <summary>
        /// Same packing and empty-list rule as _CopyItemsToPath, with the iTunes import option
        /// instead of a folder layout.
        /// </summary>
        private MediaOperationCopyToComputer _CopyItemsToiTunes(List<MediaTrack> items,bool copyToiTunesImportPlaylists, LegacyOperation.RunType runType)
        {
            Int64_Vector items_vector = new Int64_Vector();

            if (items.Count == 0)
            {
                Debug.Log("items is empty...");
                return null;
            }

            foreach (MediaTrack item in items)
                items_vector.Add(item.Uid);

            return (MediaOperationCopyToComputer)_NORSANEXMediaManager.copyToiTunes(items_vector,
                                                                                   copyToiTunesImportPlaylists,
                                                                                   runType);
        }

        private Operation _Open(MediaTrack mediaTrack, LegacyOperation.RunType runType)
        {
            return _Bridge(_NORSANEXMediaManager.open(mediaTrack.Uid, runType));
        }

        /// <summary>
        /// Unlike _Open, this checks for null as well as empty and returns null in both cases.
        /// </summary>
        private Operation _OpenMultiple(List<MediaTrack> mediaTracks, LegacyOperation.RunType runType)
        {
            Int64_Vector mediaTracks_vector = new Int64_Vector();

            if (mediaTracks == null || mediaTracks.Count == 0) {
                Debug.Log("voiceMemos is null or empty...");
                return null;
            }

            foreach (MediaTrack mediaTrack in mediaTracks) {
                mediaTracks_vector.Add(mediaTrack.Uid);
            }

            // The multi-track native open overload takes the uid vector together with the run
            // type.
            return _Bridge(_NORSANEXMediaManager.open(mediaTracks_vector, runType));
        }

        /// <summary>
        /// paths is not checked for empty; each entry is copied as a string.
        /// </summary>
        private Operation _CopyPathsToDevice(List<string> paths, LegacyOperation.RunType runType)
        {
            String_Vector files_vector = new String_Vector();

            foreach (string file in paths) files_vector.Add(file);

            return _Bridge(_NORSANEXMediaManager.copyToDevice(files_vector, runType));
        }

        private Operation _CopyTracksToDevice(List<MediaTrack> tracks, LegacyOperation.RunType runType)
        {
            // Tracks are added as objects; the native vector is built fresh for each call.
            MediaTrack_ObjectVector tracks_vector_cpp = new MediaTrack_ObjectVector();

            foreach (MediaTrack track in tracks)
                tracks_vector_cpp.addObject(track);

            return _Bridge(_NORSANEXMediaManager.copyToDevice(tracks_vector_cpp, runType));
        }

        private Operation _DeleteTracksFromDevice(List<MediaTrack> tracks, LegacyOperation.RunType runType)
        {
            MediaTrack_ObjectVector tracks_vector_cpp = new MediaTrack_ObjectVector();

            foreach (MediaTrack track in tracks)
                tracks_vector_cpp.addObject(track);

            return _Bridge(_NORSANEXMediaManager.deleteTracksFromDevice(tracks_vector_cpp, runType));
        }

        private Operation _CreatePlaylist(LegacyOperation.RunType runType)
        {
            return _Bridge(_NORSANEXMediaManager.createPlaylist(runType));
        }

        private Operation _CreatePlaylist(string name, LegacyOperation.RunType runType)
        {
            return _Bridge(_NORSANEXMediaManager.createPlaylist(name, runType));
        }

        /// <summary>
        /// Every playlist in the list goes into one native vector, so a single operation deletes
        /// them all.
        /// </summary>
        private Operation _DeletePlaylist(List<MediaPlaylist> playlists, bool confirmDelete, LegacyOperation.RunType runType)
        {
            MediaPlaylist_ObjectVector playlists_vector_cpp = new MediaPlaylist_ObjectVector();

            foreach (MediaPlaylist playlist in playlists)
                playlists_vector_cpp.addObject(playlist);

            return _Bridge(_NORSANEXMediaManager.deletePlaylist(playlists_vector_cpp, confirmDelete, runType));
        }

        private Operation _RenamePlaylist(MediaPlaylist playlist, LegacyOperation.RunType runType)
        {
            return _Bridge(_NORSANEXMediaManager.renamePlaylist(playlist, runType));
        }

        private Operation _RenamePlaylist(MediaPlaylist playlist, string name, LegacyOperation.RunType runType)
        {
            return _Bridge(_NORSANEXMediaManager.renamePlaylist(playlist, name, runType));
        }

        /// <summary>
        /// The native call takes the playlist first and the tracks second, the reverse of this
        /// method's parameters.
        /// </summary>
        private Operation _AddTracksToPlaylist(List<MediaTrack> tracks, MediaPlaylist playlist, bool copyToDevice, LegacyOperation.RunType runType)
        {
            MediaTrack_ObjectVector tracks_vector_cpp = new MediaTrack_ObjectVector();

            foreach (MediaTrack track in tracks)
                tracks_vector_cpp.addObject(track);

            return _Bridge(_NORSANEXMediaManager.addToPlaylist(playlist, tracks_vector_cpp, copyToDevice, runType));
        }

        private Operation _RemoveTracksFromPlaylist(List<MediaTrack> tracks, MediaPlaylist playlist, LegacyOperation.RunType runType)
        {
            MediaTrack_ObjectVector tracks_vector_cpp = new MediaTrack_ObjectVector();

            foreach (MediaTrack track in tracks)
                tracks_vector_cpp.addObject(track);

            return _Bridge(_NORSANEXMediaManager.removeFromPlaylist(playlist, tracks_vector_cpp, runType));
        }
        
        /// <summary>
        /// Order matters: the lists exist before the updater is installed, so UpdateRequestDidEnd
        /// always finds them to clear.
        /// </summary>
        public MediaManager(NORSANEX.MediaManager mediaManager)
        {
            _MediaManagerDelegate = new MediaManagerDelegate();
            _lock = new object();

            _NORSANEXMediaManager = mediaManager;

            // Must go through base: this class hides DatasetManagerDelegate with a property that
            // throws on both get and set.
            base.DatasetManagerDelegate = _MediaManagerDelegate;

            Tracks = new List<MediaTrack>();
            Playlists = new List<MediaPlaylist>();

            // The updater fetches with getMediaASync; when a request ends, the base class calls
            // UpdateRequestDidEnd.
            InitWithDatasetUpdater(new DatasetUpdater(mediaManager, mediaManager.getMediaASync));

            // The native update notification tells the base class when to refresh.
            SetUpdateNotificationName(NORSANEX.MediaManager.NotificationMediaUpdate);
        }

        #region Media screens

        /// <summary>
        /// The manager shared by the media screens of one device; the dispatcher is the one of
        /// the screen that created it.
        /// </summary>
        public MediaManager(NORSANEX.MediaManager mediaManager, Dispatcher dispatcher) : this(mediaManager)
        {
            // The only place Dispatcher is set; with the one-argument constructor it stays null.
            Dispatcher = dispatcher;
        }

        public Dispatcher Dispatcher { get; }

        /// <summary>
        /// Null when the native manager returns no device.
        /// </summary>
        public Device Device => _NORSANEXMediaManager.device()?.unsafePointer();

        /// <summary>
        /// These screen entry points all use the asynchronous variants and return the bridged
        /// operation, or null where the helper gives null.
        /// </summary>
        public Operation CreatePlaylist() => CreatePlaylistASync();

        public Operation RenamePlaylist(MediaPlaylist playlist, string name) => RenamePlaylistASync(playlist, name);

        public Operation DeletePlaylists(List<MediaPlaylist> playlists, bool confirmDelete) => DeletePlaylistASync(playlists, confirmDelete);

        public Operation DeleteTracks(List<MediaTrack> tracks) => DeleteTracksFromDeviceASync(tracks);

        /// <summary>
        /// Parameter order differs from RemoveTracksFromPlaylistASync and is swapped here.
        /// </summary>
        public Operation RemoveFromPlaylist(MediaPlaylist playlist, List<MediaTrack> tracks) => RemoveTracksFromPlaylistASync(tracks, playlist);

        /// <summary>
        /// Tracks already on the device join the playlist without being copied again.
        /// </summary>
        public Operation AddTracksToPlaylist(MediaPlaylist playlist, List<MediaTrack> tracks) => AddTracksToPlaylistASync(tracks, playlist, false);

        /// <summary>
        /// Files of the computer are copied to the device and added to the playlist; the native
        /// call appends them. When the drop position, an index in the playlist's track order, lies
        /// before its end, the playlist update then puts the appended tracks at that index, once
        /// the add has finished.
        /// </summary>
        public Operation AddTracksToPlaylist(MediaPlaylist playlist, List<string> paths, bool copyToDevice = true, int dropIndex = -1)
        {
            // count is read before the add, so the tracks past index count afterwards are the
            // appended ones.
            int count = playlist.Tracks.Count;
            Operation operation = AddTracksToPlaylistASync(MediaTracksFromFiles(paths), playlist, copyToDevice);
            // No reorder when there is no operation, when dropIndex is negative, or when it is at
            // or past the end, because appending already puts them there.
            if (operation == null || dropIndex < 0 || dropIndex >= count)
            {
                return operation;
            }

            // Declared as null first so the lambda can refer to itself when it removes its entry
            // from _DropCallbacks.
            OperationCallbackDelegate moveToDropIndex = null;
            moveToDropIndex = op =>
            {
                // Removes itself first, so each registered callback leaves the list once it runs.
                lock (_DropCallbacks) _DropCallbacks.Remove(moveToDropIndex);
                List<MediaTrack> tracks = playlist.Tracks;
                // If the playlist has not grown past count, nothing moves.
                if (tracks.Count <= count) return;
                // Example: 5 tracks A to E, 3 files dropped at index 2, so 8 after the add; the
                // range (5, 3) is X, Y, Z, and the order becomes A, B, X, Y, Z, C, D, E.
                List<MediaTrack> added = tracks.GetRange(count, tracks.Count - count);
                tracks.RemoveRange(count, added.Count);
                tracks.InsertRange(dropIndex, added);
                // The reordered list is sent as the whole new playlist order. A null operation
                // from UpdatePlaylist is skipped.
                UpdatePlaylist(playlist, tracks)?.runASync();
            };
            // The native side holds only the delegate's pointer, so it is kept here until it runs.
            lock (_DropCallbacks) _DropCallbacks.Add(moveToDropIndex);
            // The move runs only after the add operation finishes, so the appended tracks exist.
            OperationCallbacks.onFinish(operation, moveToDropIndex);
            return operation;
        }

        /// <summary>
        /// Keeps the drop callbacks reachable until they run; it is locked both when adding and
        /// when a callback removes itself.
        /// </summary>
        private readonly List<OperationCallbackDelegate> _DropCallbacks = new List<OperationCallbackDelegate>();

        /// <summary>
        /// Files copied from a podcasts screen go to the device's podcasts.
        /// </summary>
        public Operation CopyPathsToDevice(List<string> paths, bool databaseIndex = false)
        {
            // Without databaseIndex, the files are copied as plain paths.
            if (!databaseIndex)
            {
                return CopyPathsToDeviceASync(paths);
            }

            // With databaseIndex, tracks are built from the files and each one's kind is set to
            // podcast before it is copied as a track object.
            List<MediaTrack> tracks = MediaTracksFromFiles(paths);
            foreach (MediaTrack track in tracks)
            {
                track.kind(MediaTrack.Kind.KindPodcast);
            }
            return CopyTracksToDeviceASync(tracks);
        }

        /// <summary>
        /// Returns the native legacy operation directly, not bridged, and calls the native open
        /// without a run type. Null or empty input gives null.
        /// </summary>
        public LegacyOperation Open(List<MediaTrack> tracks)
        {
            if (tracks == null || tracks.Count == 0)
            {
                return null;
            }

            Int64_Vector uids = new Int64_Vector();
            foreach (MediaTrack track in tracks) uids.Add(track.Uid);

            return _NORSANEXMediaManager.open(uids).unsafePointer();
        }

        /// <summary>
        /// The tracks are materialized with ToList and the resulting operation is discarded; an
        /// empty sequence does nothing, because the helper returns null.
        /// </summary>
        public void CopyToComputer(IEnumerable<MediaTrack> tracks, string path, bool createFolderArtist, bool createFolderAlbum)
        {
            CopyItemsASyncToPath(tracks.ToList(), path, createFolderArtist, createFolderAlbum);
        }

        /// <summary>
        /// The copy to iTunes of the media screens; the tracks go through iTunes' own import, so
        /// the media type only says which library the options were read for.
        /// </summary>
        public MediaOperationCopyToComputer LegacyCopyToiTunes(List<MediaTrack> tracks, bool createPlaylists, MediaLibraryHelper.MediaType mediaType)
        {
            return CopyItemsASyncToiTunes(tracks, createPlaylists);
        }

        /// <summary>
        /// Marks the tracks and playlists that iTunes' library, as last read, already holds.
        /// </summary>
        public void CheckIfTracksAndPlaylistsAlreadyExistIniTunes()
        {
            checkIfTracksAlreadyExistIniTunes();
        }

        /// <summary>
        /// Notes a playlist that now stands in iTunes under this name, so that later copies see it.
        /// </summary>
        public void AddPlaylist(string name)
        {
            _NORSANEXMediaManager.addiTunesPlaylist(name);
        }

        /// <summary>
        /// The track order of the playlist becomes the given one: the tracks left out are removed,
        /// the others added.
        /// </summary>
        public Operation UpdatePlaylist(MediaPlaylist playlist, List<MediaTrack> tracks)
        {
            // The whole list is sent as the new order; the result is null when the native call
            // returns null.
            return _NORSANEXMediaManager.updatePlaylist(playlist, _TracksVector(tracks))?.unsafePointer();
        }

        /// <summary>
        /// Starts loading the tracks to play into the cache; each one ends with a
        /// MediaGetTrackReady or MediaGetTrackFailed notification.
        /// </summary>
        public void GetTracks(List<MediaTrack> tracks)
        {
            // Only tracks whose CachePath is the empty string start a load. Each load runs
            // asynchronously and on its own.
            foreach (MediaTrack track in tracks.Where(o => o.CachePath == ""))
            {
                // A null pointer from loadToPlay is skipped without starting anything.
                _NORSANEXMediaManager.loadToPlay(track.Uid).unsafePointer()?.runASync();
            }
        }

        /// <summary>
        /// The track the player cache now holds; its cache path reads the cached file.
        /// </summary>
        public MediaTrack UpdateCachePath(long trackUid)
        {
            // Searches the last snapshot under _lock and returns null when no track has that uid.
            lock (_lock)
            {
                return Tracks.FirstOrDefault(o => o.Uid == trackUid);
            }
        }

        public bool IsProcessingArtworks => _NORSANEXMediaManager.isProcessingArtworks();

        public void ExtractArtworksAsync()
        {
            _NORSANEXMediaManager.extractArtworksAsync();
        }

        public void RefreshArtwork(long trackUid)
        {
            MediaTrack track;
            // The lookup holds the lock, but RefreshArtwork is called outside it, so the lock is
            // not held during the refresh.
            lock (_lock)
            {
                track = Tracks.FirstOrDefault(o => o.Uid == trackUid);
            }
            track?.RefreshArtwork();
        }

        /// <summary>
        /// The native media manager runs its work as legacy operations; the media screens follow
        /// them as operations, through the toolkit's bridge.
        /// </summary>
        private static Operation _Bridge(LegacyOperation_SafePointer operation)
        {
            // A null legacy operation passes null to the bridge.
            return NORSANEXToolKit.LegacyOperationBridge(operation?.unsafePointer());
        }

        /// <summary>
        /// Packs tracks as objects, the same way the helpers above do.
        /// </summary>
        private static MediaTrack_ObjectVector _TracksVector(List<MediaTrack> tracks)
        {
            MediaTrack_ObjectVector vector = new MediaTrack_ObjectVector();
            foreach (MediaTrack track in tracks)
                vector.addObject(track);
            return vector;
        }

        #endregion

        /// <summary>
        /// The folder is fetched lazily. A null from the native side returns "" but leaves the
        /// cache null, so the next call asks again.
        /// </summary>
        public string iTunesMediaFolder()
        {
            if (_iTunesMediaFolder == null || _iTunesMediaFolder == "")
            {
                _iTunesMediaFolder = _NORSANEXMediaManager.getiTunesMediaFolder();

                if (_iTunesMediaFolder == null) return "";
            }

            return _iTunesMediaFolder;
        }

        /// <summary>
        /// Hides the base property and throws ArgumentException on both get and set; delegates go
        /// through addDelegate and removeDelegate.
        /// </summary>
        public new IDatasetManagerDelegate DatasetManagerDelegate
        {
            get { var str = "DatasetManagerDeleagte cannot be get this way! Use addDelegate() and removeDelegate().";
                Debug.Log(str);
                throw new ArgumentException(str); }
            set { var str = "DatasetManagerDeleagte cannot be get this way! Use addDelegate() and removeDelegate()."; Debug.Log(str); throw new ArgumentException(str); }
        }

        public void addDelegate(IDatasetManagerDelegate obj )
        {
            _MediaManagerDelegate.addDelegate(obj);
        }

        public void removeDelegate(IDatasetManagerDelegate obj )
        {
            _MediaManagerDelegate.removeDelegate(obj);
        }

        public void checkIfTracksAlreadyExistIniTunes()
        {
            _NORSANEXMediaManager.checkIfTracksAlreadyExistIniTunes();
        }

        /// <summary>
        /// The notification argument is unused. Both lists are cleared and refilled inside one
        /// lock, so a lookup never sees one list refreshed and the other not. The native values are
        /// copied with ToList before they are added.
        /// </summary>
        public override void UpdateRequestDidEnd( NORSANEX.Notification notification )
        {
            lock (_lock) {
                Tracks.Clear();
                Playlists.Clear();

                foreach (MediaTrack track in _NORSANEXMediaManager.tracks().allValues().ToList() ) Tracks.Add(track);
                foreach (MediaPlaylist playlist in _NORSANEXMediaManager.playlists().allValues().ToList() ) Playlists.Add(playlist);
            }
        }
	}
}
