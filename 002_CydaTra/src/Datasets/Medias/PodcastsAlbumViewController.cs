/*
 * Album view for podcasts; it differs from its base only by taking its column layout from the
 * podcastAlbumColumns table setting.
 */
using System.Collections.Generic;
using NORSANEX;

namespace CydaTra.Datasets.Medias
{
    public class PodcastsAlbumViewController : MediaAlbumViewController
    {
        public PodcastsAlbumViewController(MediaViewController mediaViewController, string albumTitle, IEnumerable<MediaTrack> albumTracks)
            : base(mediaViewController, albumTitle, albumTracks, MediaLibraryViewController.TablesSettings["podcastAlbumColumns"])
        {
        }

    }
}
