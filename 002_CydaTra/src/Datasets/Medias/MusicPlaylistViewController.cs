/*
 * Playlist view for music, where deleting tracks removes them from the playlist instead.
 */
using System;
using System.Collections.Generic;
using NORSANEX;
using CydaTra.Properties;
using ViewKit;

namespace CydaTra.Datasets.Medias
{
	public class MusicPlaylistViewController : MediaPlaylistViewController
	{
		public MusicPlaylistViewController(MediaViewController mediaViewController, MediaPlaylist playlist, Action<MediaBaseListViewController> presentController, string[] allowedExtensions)
			: base(mediaViewController, playlist, presentController, allowedExtensions, MediaLibraryViewController.TablesSettings["musicPlaylistColumns"])
		{
			// Relabels the delete action so the user sees remove wording.
			Labels["deleteTrack"] = "Remove_UserAction";
		}

		public override MediaPlaylistViewController GetNewAlbumViewControllerFor(string album, List<MediaTrack> tracks)
		{
			return new MusicAlbumViewController(ViewController, album, tracks);
		}

		public override Operation DeleteOrRemoveOperation(MediaManager mediaManager, List<MediaTrack> tracks)
		{
			// Returns no operation when there is no playlist or the edited playlist fails
			// validation, so nothing is removed.
			if (Playlist == null) return null;
			if (!ValidateOperationForEditedPlaylist()) return null;
			return mediaManager.RemoveFromPlaylist(Playlist, tracks);
		}

		/// <summary>
		/// Empty and without a base call, so no sort descriptions are added.
		/// </summary>
		public override void AddSortDescriptions()
		{
		}
	}
}
