/*
 * Base for video track lists that rebuilds the shown Tracks from AllTracks through the view filter
 * and three user settings, then refreshes the status text and visible rows. IsUpdatingTracks keeps
 * a refresh from starting while one is running.
 */
using System;
using System.Collections.Generic;
using BetterDP;
using NORSANEX;
using Functional;
using CydaTra.Properties;
using ViewKit;

namespace CydaTra.Datasets.Medias
{
	public abstract partial class MediaVideoTrackListViewController : MediaBaseListViewController
	{
		static MediaVideoTrackListViewController()
		{
			DP.InitializeProperties(typeof(MediaVideoTrackListViewController));
		}

		public MediaVideoTrackListViewController(MediaViewController mediaViewController, IEnumerable<MediaTrack> tracks, Action<MediaBaseListViewController> presentController, string[] allowedExtensions, MediaTableColumnsSettings columnsDefinition) : base(mediaViewController, tracks, presentController, allowedExtensions, columnsDefinition)
		{
			InitializeComponent();
		}

		bool Disposed { get; set; } = false;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (Disposed) return;
		}

		public override void UpdateLists()
		{
			if (IsUpdatingTracks) return;
			IsUpdatingTracks = true;
			// A null view filter keeps every track.
			var list = AllTracks.Filter(o => TracksView.Filter?.Invoke(o) ?? true);
			if (Settings.Default.onlyShowTransferableMedia)
			{
				list = list.Filter(o => o.IsTransferable);
			}
			if (Settings.Default.hideMediasAlreadyIniTunes)
			{
				list = list.Filter(o => !o.IsAlreadyIniTunes);
			}
			if (Settings.Default.hideDRMProtectedMedia)
			{
				// Hiding protected media also hides Apple Music tracks, even unprotected ones.
				list = list.Filter(o => !o.IsProtected && !o.IsAppleMusic);
			}
			// Tracks is cleared and refilled in place rather than replaced by a new collection.
			Tracks.Clear();
			list.ForEach(o => Tracks.Add(o));
			IsUpdatingTracks = false;
			ViewController?.UpdateStatusText();
			TracksListViewController?.AsyncUpdateTrackViewVisibleItems();
		}

		public override bool IsFiltered()
		{
			// Only the view filter counts here; the settings-based filters in UpdateLists do not
			// make this true.
			return TracksView.Filter != null;
		}
	}
}
