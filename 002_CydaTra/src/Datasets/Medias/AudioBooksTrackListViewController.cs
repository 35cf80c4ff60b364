using System;
using System.Collections.Generic;
using NORSANEX;

namespace CydaTra.Datasets.Medias
{
	public class AudioBooksTrackListViewController : MediaTrackListViewController
	{
		/// <summary>
		/// Audiobook list using the "audiobooksTracksColumns" layout.
		/// </summary>
		public AudioBooksTrackListViewController(MediaViewController mediaViewController, IEnumerable<MediaTrack> tracks, Action<MediaBaseListViewController> presentController, string[] allowedExtensions)
			: base(mediaViewController, tracks, presentController, allowedExtensions, MediaLibraryViewController.TablesSettings["audiobooksTracksColumns"])
		{
		}

		public override MediaPlaylistViewController GetNewAlbumViewControllerFor(string album, List<MediaTrack> tracks)
		{
			return new AudioBooksAlbumViewController(ViewController, album, tracks);
		}
	}
}
