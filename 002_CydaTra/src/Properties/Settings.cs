using System;

namespace CydaTra.Properties
{
    /// <summary>
    /// The preference enums stored as int settings (mediaCopyType, mediaCopyiTunesImportOptions).
    /// </summary>
    public sealed partial class Settings
    {
        /// <summary>
        /// Selection and Library are the two sources the media copy offers; the Library* flags are
        /// the kinds copied from the library.
        /// </summary>
        [Flags]
        public enum PreferenceMediaCopyType
        {
            None = 0,
            Selection = 1 << 0,
            Library = 1 << 1,
            All = Selection | Library,
            LibraryMusic = 1 << 2,
            LibraryMusicVideos = 1 << 3,
            LibraryMovies = 1 << 4,
            LibraryHomeVideos = 1 << 5,
            LibraryTVShows = 1 << 6,
            LibraryPodcasts = 1 << 7,
            LibraryiTunesU = 1 << 8,
            LibraryAudioBooks = 1 << 9,
        }

        [Flags]
        public enum PreferenceMediaCopyiTunesImportOptions
        {
            None = 0,
            Playlists = 1 << 0,
            Ratings = 1 << 1,
            Plays = 1 << 2,
            Skips = 1 << 3,
            LastPlayed = 1 << 4,
        }
    }
}
