/*
 * Track list for songs, used by the music library for its Music, Purchased and Apple Music
 * entries, with the musicTracksColumns layout.
 */
using System;
using System.Collections.Generic;
using NORSANEX;

namespace CydaTra.Datasets.Medias
{
	public class MusicTrackListViewController : MediaTrackListViewController
	{
		public MusicTrackListViewController(MediaViewController mediaViewController, IEnumerable<MediaTrack> tracks, Action<MediaBaseListViewController> presentController, string[] allowedExtensions)
			: base(mediaViewController, tracks, presentController, allowedExtensions, MediaLibraryViewController.TablesSettings["musicTracksColumns"])
		{
		}

		/// <summary>
		/// Albums opened from it show as music albums with their own columns.
		/// </summary>
		public override MediaPlaylistViewController GetNewAlbumViewControllerFor(string album, List<MediaTrack> tracks)
		{
			return new MusicAlbumViewController(ViewController, album, tracks);
		}
	}
}
