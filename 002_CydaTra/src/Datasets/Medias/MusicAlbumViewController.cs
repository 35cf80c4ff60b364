/*
 * Album view for music; it differs from its base only by taking its column layout from the
 * musicAlbumColumns table setting.
 */
using System.Collections.Generic;
using NORSANEX;

namespace CydaTra.Datasets.Medias
{
    public class MusicAlbumViewController : MediaAlbumViewController
    {
        public MusicAlbumViewController(MediaViewController mediaViewController, string albumTitle, IEnumerable<MediaTrack> albumTracks)
            : base(mediaViewController, albumTitle, albumTracks, MediaLibraryViewController.TablesSettings["musicAlbumColumns"])
        {
        }
    }
}
