using System.Collections.Generic;
using NORSANEX;

namespace CydaTra.Datasets.Medias
{
    /// <summary>
    /// A series of audiobooks, using the "audiobookAlbumColumns" layout.
    /// </summary>
    public class AudioBooksAlbumViewController : MediaAlbumViewController
    {
        public AudioBooksAlbumViewController(MediaViewController mediaViewController, string albumTitle, IEnumerable<MediaTrack> albumTracks)
            : base(mediaViewController, albumTitle, albumTracks, MediaLibraryViewController.TablesSettings["audiobookAlbumColumns"])
        {
        }
    }
}
