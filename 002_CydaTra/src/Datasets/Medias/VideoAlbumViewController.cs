/*
 * Album view for videos; it differs from its base only by taking its column layout from the
 * videoAlbumColumns table setting.
 */
using System.Collections.Generic;
using NORSANEX;

namespace CydaTra.Datasets.Medias
{
    public class VideoAlbumViewController : MediaAlbumViewController
    {
        public VideoAlbumViewController(MediaViewController mediaViewController, string albumTitle, IEnumerable<MediaTrack> albumTracks)
            : base(mediaViewController, albumTitle, albumTracks, MediaLibraryViewController.TablesSettings["videoAlbumColumns"])
        {
        }
    }
}
