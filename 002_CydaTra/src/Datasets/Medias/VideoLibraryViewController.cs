/*
 * Builds the video sidebar: a Library group with Movies as the default entry, then TV Shows, Home
 * Videos, Music Videos and Purchased, each over a filtered slice of the manager's video tracks.
 * There is no playlists group. Each slice is filtered on its own, so a track carrying two kind
 * flags appears in both entries.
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
	public class VideoLibraryViewController : MediaLibraryViewController
	{
		static VideoLibraryViewController()
		{
			DP.InitializeProperties(typeof(VideoLibraryViewController));
		}

        /// <summary>
        /// Import extensions for the movie, TV show and home video lists; music videos use the
        /// inherited VideoAllowedExtensions and Purchased gets null.
        /// </summary>
        readonly string[] allowedExtensions = new[] {".mp4", ".m4v", ".mov", ".3gp"};

        public VideoLibraryViewController(MediaViewController mediaViewController, bool showSidebar) : base(mediaViewController, showSidebar)
		{
		}

		bool Disposed { get; set; } = false;
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (Disposed) return;
		}

		public override string DefaultSidebarSelectedTitle()
		{
			// Same label as the Movies entry, the only child marked canBeDefaultSelectedItem.
			return L10N.Localize("Movies(iTunes)_Label");
		}

		public override MediaSidebarItem LibraryItem()
		{
			var manager = Manager;
			// Without a manager no library group is built.
			if (manager == null) return null;
			// Routes presentation requests from every child controller to this library's
			// ShowController.
			Action<MediaBaseListViewController> OnShowController = (o) => ShowController(o);
			// Music videos are not included in this filter, so the music video child filtered from
			// it only holds tracks that also carry a movie, TV show or home video kind.
			var trackList = manager.Tracks.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindMovie) || o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindTVShow) || o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindHomeVideo));
			// Built first and placed first among the sub-items, as the root entry of the group.
			var defaultView = new MediaSidebarItem(L10N.Localize("Movies(iTunes)_Label"), MediaSymbols.Movie, canCreateChildren: false, canBeDefaultSelectedItem: true, isRoot: true, controller: new VideoMovieTrackListViewController(ViewController, trackList.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindMovie)), OnShowController, allowedExtensions));
			// Purchased is filtered from the same video list, so a purchased track that is not
			// also a movie, TV show or home video is not shown there.
			return new MediaSidebarItem(L10N.Localize("Library(Media)_Label"), null, canCreateChildren: true, canBeDefaultSelectedItem: false, canBeRenamed: false, showExpanded: true, subItemsSeparator: true, hasOpenIcon: false, needsIconSpacing: false,
				subItems: new List<MediaSidebarItem>()
				{
					defaultView,
					new MediaSidebarItem(L10N.Localize("TVShows(iTunes)_Label"), MediaSymbols.TVShow, canCreateChildren: false, canBeDefaultSelectedItem: false, canBeRenamed: true, controller: new VideoMovieTrackListViewController(ViewController, trackList.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindTVShow)), OnShowController, allowedExtensions)),
					new MediaSidebarItem(L10N.Localize("HomeVideos(iTunes)_Label"), MediaSymbols.HomeVideo, canCreateChildren: false, canBeDefaultSelectedItem: false, canBeRenamed: true, controller: new VideoMovieTrackListViewController(ViewController, trackList.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindHomeVideo)), OnShowController, allowedExtensions)),
					new MediaSidebarItem(L10N.Localize("MusicVideos(iTunes)_Label"), MediaSymbols.MusicVideo, canCreateChildren: false, canBeDefaultSelectedItem: false, canBeRenamed: true, controller: new MusicMovieTrackListViewController(ViewController, trackList.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindMusicVideo)), OnShowController, VideoAllowedExtensions)),
					new MediaSidebarItem(L10N.Localize("Purchased(iTunes)_Label"), MediaSymbols.Purchase, canCreateChildren: false, canBeDefaultSelectedItem: false, canBeRenamed: true, controller: new VideoMovieTrackListViewController(ViewController, trackList.Filter(o => o.IsPurchase), OnShowController, null)),
				});
		}

		public override MediaSidebarItem PlaylistsItem()
		{
			// Videos get no playlists group.
			return null;
		}
	}
}
