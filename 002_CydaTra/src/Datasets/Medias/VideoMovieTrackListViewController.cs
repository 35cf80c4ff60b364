/*
 * Track list for movies, TV shows, home videos and purchased videos, with the videoTracksColumns
 * layout.
 */
using System;
using System.Collections.Generic;
using NORSANEX;
using ViewKit;

namespace CydaTra.Datasets.Medias
{
	public class VideoMovieTrackListViewController : MediaVideoTrackListViewController
	{
		public VideoMovieTrackListViewController(MediaViewController mediaViewController, IEnumerable<MediaTrack> tracks, Action<MediaBaseListViewController> presentController, string[] allowedExtensions) 
			: base(mediaViewController, tracks, presentController, allowedExtensions, MediaLibraryViewController.TablesSettings["videoTracksColumns"])
		{

		}

		/// <summary>
		/// Albums opened from it use the video album view and its columns.
		/// </summary>
		public override MediaPlaylistViewController GetNewAlbumViewControllerFor(string album, List<MediaTrack> tracks)
		{
			return new VideoAlbumViewController(ViewController, album, tracks);
		}
	}
}
