/*
 * Track list for podcasts with the podcastsTracksColumns layout.
 */
using System;
using System.Collections.Generic;
using NORSANEX;
using ViewKit;

namespace CydaTra.Datasets.Medias
{
	public class PodcastsTrackListViewController : MediaTrackListViewController
	{
		public PodcastsTrackListViewController(MediaViewController mediaViewController, IEnumerable<MediaTrack> tracks, Action<MediaBaseListViewController> presentController, string[] allowedExtensions)
			: base(mediaViewController, tracks, presentController, allowedExtensions, MediaLibraryViewController.TablesSettings["podcastsTracksColumns"])
		{

		}

		/// <summary>
		/// Shows opened from it use the podcast album view, so they get the podcast album columns.
		/// </summary>
		public override MediaPlaylistViewController GetNewAlbumViewControllerFor(string album, List<MediaTrack> tracks)
		{
			return new PodcastsAlbumViewController(ViewController, album, tracks);
		}
	}
}
