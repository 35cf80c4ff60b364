using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using CydaTra;

namespace CydaTra.Datasets.Medias {
	public class MediaAlbumViewController : MediaPlaylistViewController {
		/// <summary>
		/// Albums reuse the playlist controller with no change callback and no extra names passed
		/// to the base.
		/// </summary>
		public MediaAlbumViewController(MediaViewController mediaViewController, string albumTitle, IEnumerable<NORSANEX.MediaTrack> albumTracks, MediaTableColumnsSettings columnsDefinition) : base(mediaViewController, albumTitle, albumTracks, null as Action<MediaBaseListViewController>, null as string[], columnsDefinition) {
			// An album is a fixed grouping, so playlist editing buttons stay hidden.
			ShowPlaylistButtons = false;
		}

		/// <summary>
		/// Returning null stops an album from opening a nested album view.
		/// </summary>
		public override MediaPlaylistViewController GetNewAlbumViewControllerFor(string album, List<NORSANEX.MediaTrack> tracks) {
			return null;
		}

		/// <summary>
		/// Order of insertion matters: disc number is the primary key, then track number, and title only
		/// breaks ties, such as tracks with equal or missing numbers.
		/// </summary>
		public override void AddSortDescriptions() {
			TracksView.SortDescriptions.Add(new SortDescription("DiscNumber", ListSortDirection.Ascending));
			TracksView.SortDescriptions.Add(new SortDescription("TrackNumber", ListSortDirection.Ascending));
			TracksView.SortDescriptions.Add(new SortDescription("Title", ListSortDirection.Ascending));
		}
	}
}
