/*
 * Holds the settings and running state of one media copy: export and copy types, iTunes import
 * options, playlist and directory choices, the tracks to copy and those processed, iTunes paths,
 * an optional selected playlist, and a stop flag that the iTunes progress handler sets and clears.
 */
#nullable enable

using System.Collections.Generic;

namespace CydaTra.Datasets.Medias.MediaExport
{
    public class MediaCopyOptions
    {
        public MediaExportWindowController.MediaExportType ExportType { get; set; }
        public MediaExportWindowController.CopyType CopyType { get; set; }
        internal Properties.Settings.PreferenceMediaCopyiTunesImportOptions ImportOptions { get; set; }
        public bool CreatePlaylists { get; set; }
        public bool CreateArtistDirectories { get; set; }
        public bool CreateAlbumDirectories { get; set; }
        public List<NORSANEX.MediaTrack>? TracksToCopy { get; set; }
        public List<NORSANEX.MediaTrack>? ProcessedTracks { get; set; }
        public string? ITunesMediaFolder { get; set; }
        public string? ScriptPath { get; set; }
        public string? ITunesLibraryPath { get; set; }
        public NORSANEX.MediaPlaylist? SelectedPlaylist { get; set; }
        public bool StopOperation { get; set; }

        /// <summary>
        /// The playlist and directory flags and StopOperation start false; the track lists, paths
        /// and selected playlist stay null until the caller sets them.
        /// </summary>
        public MediaCopyOptions(MediaExportWindowController.MediaExportType exportType, MediaExportWindowController.CopyType copyType)
        {
            this.ExportType = exportType;
            this.CopyType = copyType;
            this.CreatePlaylists = false;
            this.CreateArtistDirectories = false;
            this.CreateAlbumDirectories = false;
            this.StopOperation = false;
        }
    }
}
