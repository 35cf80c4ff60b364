/*
 * Builds the music sidebar: a Library group with Music, Music Videos, Purchased and Apple Music
 * entries, plus a Playlists group from the manager's playlists. Each Library entry is backed by
 * its own list controller over a filtered slice of the manager's tracks. Every child reports back
 * through ShowController, and the playlists menu is switched on at construction.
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
	public class MusicLibraryViewController : MediaLibraryViewController
	{
		static MusicLibraryViewController()
		{
			DP.InitializeProperties(typeof(MusicLibraryViewController));
		}

		public MusicLibraryViewController(MediaViewController mediaViewController, bool showSidebar) : base(mediaViewController, showSidebar)
        {
			EnablePlaylistsMenu = true;
        }

		bool Disposed { get; set; } = false;
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (Disposed) return;
		}

		public override string DefaultSidebarSelectedTitle()
		{
			// Same localized label as the Music entry, the only child here marked
			// canBeDefaultSelectedItem.
			return L10N.Localize("Music(App)_Label");
		}

		public override MediaSidebarItem LibraryItem()
		{
			var manager = Manager;
			// Without a manager there are no tracks to slice, so no library group is built.
			if (manager == null) return null;
			// Child controllers ask to be presented through this delegate, which routes them to
			// this library's ShowController.
			Action<MediaBaseListViewController> OnShowController = (o) => ShowController(o);
			// Purchased and Apple Music filter this list, so they show only songs and music
			// videos; a purchased track of any other kind is left out. Those two entries also get
			// null allowed extensions.
			var trackList = manager.Tracks.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindSong) || o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindMusicVideo));
			return new MediaSidebarItem(L10N.Localize("Library(Media)_Label"), null, canCreateChildren: true, canBeDefaultSelectedItem: false, canBeRenamed: false, showExpanded: true, subItemsSeparator: false, hasOpenIcon: false, needsIconSpacing: false,
				subItems: new List<MediaSidebarItem>()
				{
					new MediaSidebarItem(L10N.Localize("Music(App)_Label"), MediaSymbols.Song, canCreateChildren: true, canBeDefaultSelectedItem: true, isRoot: true, controller: new MusicTrackListViewController(ViewController, trackList.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindSong)), OnShowController, MusicAllowedExtensions)),
					new MediaSidebarItem(L10N.Localize("MusicVideos(iTunes)_Label"), MediaSymbols.MusicVideo, canCreateChildren: false, canBeDefaultSelectedItem: false, canBeRenamed: true, controller: new MusicMovieTrackListViewController(ViewController, trackList.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindMusicVideo)), OnShowController, VideoAllowedExtensions)),
					new MediaSidebarItem(L10N.Localize("Purchased(iTunes)_Label"), MediaSymbols.Purchase, canCreateChildren: true, canBeDefaultSelectedItem: false, canBeRenamed: true, controller: new MusicTrackListViewController(ViewController, trackList.Filter(o => o.IsPurchase), OnShowController, null)),
					new MediaSidebarItem(L10N.Localize("AppleMusic(iTunes)_Label"), MediaSymbols.Apple, canCreateChildren: true, canBeDefaultSelectedItem: false, canBeRenamed: false, controller: new MusicTrackListViewController(ViewController, trackList.Filter(o => o.IsAppleMusic), OnShowController, null)),
				});
		}

		public override MediaSidebarItem PlaylistsItem()
		{
			// Manager may be null here; the null-conditional then passes null playlists on to
			// PlaylistsItems.
			return new MediaSidebarItem(L10N.Localize("Playlist_Label"), null, canCreateChildren: true, canBeDefaultSelectedItem: false, canBeRenamed: false, showExpanded: true, subItemsSeparator: false, hasOpenIcon: false, needsIconSpacing: false, subItems: PlaylistsItems(Manager?.Playlists));
		}
	}
}
