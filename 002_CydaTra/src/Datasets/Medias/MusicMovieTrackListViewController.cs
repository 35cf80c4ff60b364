/*
 * Video-style track list for music videos that takes its columns from musicVideoColumns.
 */
using System;
using System.Collections.Generic;
using NORSANEX;
using ViewKit;

namespace CydaTra.Datasets.Medias
{
	public class MusicMovieTrackListViewController : MediaVideoTrackListViewController
	{
		public MusicMovieTrackListViewController(MediaViewController mediaViewController, IEnumerable<MediaTrack> tracks, Action<MediaBaseListViewController> presentController, string[] allowedExtensions) 
			: base(mediaViewController, tracks, presentController, allowedExtensions, MediaLibraryViewController.TablesSettings["musicVideoColumns"])
		{

		}

		/// <summary>
		/// Albums opened from music videos use the music album view, not the video one, so they get
		/// the music album columns.
		/// </summary>
		public override MediaPlaylistViewController GetNewAlbumViewControllerFor(string album, List<MediaTrack> tracks)
		{
			return new MusicAlbumViewController(ViewController, album, tracks);
		}
	}
}
