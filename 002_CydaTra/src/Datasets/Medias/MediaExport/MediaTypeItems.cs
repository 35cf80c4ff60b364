using System.Collections.Generic;
using System.Linq;
using NORSANEX;

namespace CydaTra.Datasets.Medias.MediaExport
{
    /// <summary>
    /// Splits device tracks into seven kinds, keeping only tracks available offline and not from
    /// Apple Music. It also records which of them are already in iTunes. Every list is a fresh copy
    /// built once here.
    /// </summary>
    public class MediaTypeItems
    {
        public List<MediaTrack> Music { get; private set; }
        public List<MediaTrack> MusicVideos { get; private set; }
        public List<MediaTrack> Movies { get; private set; }
        public List<MediaTrack> HomeVideos { get; private set; }
        public List<MediaTrack> TvShows { get; private set; }
        public List<MediaTrack> Podcasts { get; private set; }
        public List<MediaTrack> AudioBooks { get; private set; }

        public List<MediaTrack> Selected { get; private set; }
        public List<MediaTrack> AlreadyIniTunesMusic { get; private set; }
        public List<MediaTrack> AlreadyIniTunesPodcasts { get; private set; }
        public List<MediaTrack> AlreadyIniTunesAudioBooks { get; private set; }
        public List<MediaTrack> AlreadyIniTunesMovies { get; private set; }
        public List<MediaTrack> AlreadyIniTunesHomeVideos { get; private set; }
        public List<MediaTrack> AlreadyIniTunesTvShows { get; private set; }
        public List<MediaTrack> AlreadyIniTunesMusicVideos { get; private set; }
        public List<MediaTrack> AlreadyIniTunesSelected { get; private set; }

        public uint TotalCount { get; private set; }
        public uint AlreadyIniTunesTotalCount { get; private set; }

        public MediaTypeItems(List<MediaTrack> tracks, List<MediaTrack> selectedItems)
        {
            // Tracks of a kind outside these seven never appear in any list or in TotalCount. A
            // null tracks list throws ArgumentNullException here.
            Music = tracks.Where(track =>
                track.IsAvailableOffline && !track.IsAppleMusic &&
                track.MediaTrackKind.HasFlag(MediaTrack.Kind.KindSong)).ToList();
            MusicVideos = tracks.Where(track =>
                track.IsAvailableOffline && !track.IsAppleMusic &&
                track.MediaTrackKind.HasFlag(MediaTrack.Kind.KindMusicVideo)).ToList();
            Movies = tracks.Where(track =>
                track.IsAvailableOffline && !track.IsAppleMusic &&
                track.MediaTrackKind.HasFlag(MediaTrack.Kind.KindMovie)).ToList();
            HomeVideos = tracks.Where(track =>
                track.IsAvailableOffline && !track.IsAppleMusic &&
                track.MediaTrackKind.HasFlag(MediaTrack.Kind.KindHomeVideo)).ToList();
            TvShows = tracks.Where(track =>
                track.IsAvailableOffline && !track.IsAppleMusic &&
                track.MediaTrackKind.HasFlag(MediaTrack.Kind.KindTVShow)).ToList();
            Podcasts = tracks.Where(track =>
                track.IsAvailableOffline && !track.IsAppleMusic &&
                track.MediaTrackKind.HasFlag(MediaTrack.Kind.KindPodcast)).ToList();
            AudioBooks = tracks.Where(track =>
                track.IsAvailableOffline && !track.IsAppleMusic &&
                track.MediaTrackKind.HasFlag(MediaTrack.Kind.KindAudioBook)).ToList();

            #region Already In iTunes

            // These lists filter the kind lists, so they must be built after them. Each one is a
            // subset of its kind list.
            AlreadyIniTunesMusic = Music.Where(track => track.IsAlreadyIniTunes).ToList();
            AlreadyIniTunesMusicVideos = MusicVideos.Where(track => track.IsAlreadyIniTunes).ToList();
            AlreadyIniTunesMovies = Movies.Where(track => track.IsAlreadyIniTunes).ToList();
            AlreadyIniTunesHomeVideos = HomeVideos.Where(track => track.IsAlreadyIniTunes).ToList();
            AlreadyIniTunesTvShows = TvShows.Where(track => track.IsAlreadyIniTunes).ToList();
            AlreadyIniTunesPodcasts = Podcasts.Where(track => track.IsAlreadyIniTunes).ToList();
            AlreadyIniTunesAudioBooks = AudioBooks.Where(track => track.IsAlreadyIniTunes).ToList();

            #endregion

            // This is the sum of the seven kind lists. For example, 3 music tracks plus 2 movies
            // give 5. If 1 of those is already in iTunes, AlreadyIniTunesTotalCount is 1.
            TotalCount =  (uint)(Music.Count() + MusicVideos.Count() + Movies.Count() + HomeVideos.Count() +
                                TvShows.Count() + Podcasts.Count() + AudioBooks.Count());
            AlreadyIniTunesTotalCount = (uint)(AlreadyIniTunesMusic.Count() + AlreadyIniTunesPodcasts.Count() + AlreadyIniTunesAudioBooks.Count() + AlreadyIniTunesMovies.Count()
                                               + AlreadyIniTunesHomeVideos.Count() + AlreadyIniTunesTvShows.Count() + AlreadyIniTunesMusicVideos.Count());

            // Selected applies only the offline and non-Apple Music test, not the kind test, so
            // selected items of any other kind stay in Selected but are counted in neither total.
            // A null selectedItems throws ArgumentNullException from Where.
            Selected = selectedItems.Where(track => track.IsAvailableOffline && !track.IsAppleMusic).ToList();
            // This is always a subset of Selected.
            AlreadyIniTunesSelected = Selected.Where(track => track.IsAlreadyIniTunes).ToList();
        }
    }
}
