/*
 * Builds the podcasts sidebar as one Library group holding a single untitled entry over all
 * podcast tracks, with no playlists group. Controllers shown through it first get their label keys
 * rewritten to podcast wording.
 */
using System;
using System.Collections.Generic;
using Functional;
using NORSANEX;
using ViewKit;
using System.Windows;
using CydaTra;
using BetterDP;

namespace CydaTra.Datasets.Medias
{
	public class PodcastsLibraryViewController : MediaLibraryViewController
	{
		static PodcastsLibraryViewController()
		{
			DP.InitializeProperties(typeof(PodcastsLibraryViewController));
		}

		public PodcastsLibraryViewController(MediaViewController mediaViewController, bool showSidebar) : base(mediaViewController, showSidebar)
		{
		}

		bool Disposed { get; set; } = false;
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (Disposed) return;
		}

		public override void ShowController(MediaBaseListViewController controller)
		{
			// Runs before base.ShowController so the shown controller already has channel and show
			// wording; LibraryItem's delegate sends every child through here.
			controller.Labels["allArtists"] = "All_n_Channels_Label";
			controller.Labels["allAlbums"] = "All_n_Shows_Label";
			controller.Labels["purchasedOrAppleMusic"] = "Purchased(iTunes)_Label";
			controller.Labels["showAlbum"] = "ShowShow_UserAction";
			base.ShowController(controller);
		}

		public override string DefaultSidebarSelectedTitle()
		{
			// Returns the same title as the untitled default entry built in LibraryItem.
			return "";
		}

		public override MediaSidebarItem LibraryItem()
		{
			var manager = Manager;
			if (manager == null) return null;
			Action<MediaBaseListViewController> OnShowController = (o) => ShowController(o);
			// Only tracks with the podcast kind flag are listed.
			var trackList = manager.Tracks.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindPodcast));
			var defaultView = new MediaSidebarItem("", MediaSymbols.Podcast, canCreateChildren: true, canBeDefaultSelectedItem: true, isRoot: true, controller: new PodcastsTrackListViewController(ViewController, trackList, OnShowController, PodcastsAllowedExtensions));
			// Unlike the music library, this group asks for a separator before its sub-items.
			return new MediaSidebarItem(L10N.Localize("Library(Media)_Label"), null, canCreateChildren: true, canBeDefaultSelectedItem: false, canBeRenamed: false, showExpanded: true, subItemsSeparator: true, hasOpenIcon: false, needsIconSpacing: false,
				subItems: new List<MediaSidebarItem>()
				{
					defaultView,
				});
		}

		public override MediaSidebarItem PlaylistsItem()
		{
			// Podcasts get no playlists group.
			return null;
		}
	}
}
