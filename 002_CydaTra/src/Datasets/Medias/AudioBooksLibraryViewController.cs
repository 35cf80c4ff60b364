using System;
using System.Collections.Generic;
using Functional;
using NORSANEX;
using BetterDP;

namespace CydaTra.Datasets.Medias
{
	public class AudioBooksLibraryViewController : MediaLibraryViewController
	{
		static AudioBooksLibraryViewController()
		{
			DP.InitializeProperties(typeof(AudioBooksLibraryViewController));
		}

		public AudioBooksLibraryViewController(MediaViewController mediaViewController, bool showSidebar) : base(mediaViewController, showSidebar)
		{
		}

		/// <summary>
		/// Artists are the authors and albums the series of the audiobooks.
		/// </summary>
		public override void ShowController(MediaBaseListViewController controller)
		{
			controller.Labels["allArtists"] = "All_n_Authors_Label";
			controller.Labels["allAlbums"] = "All_n_Series_Label";
			controller.Labels["purchasedOrAppleMusic"] = "Purchased(iTunes)_Label";
			controller.Labels["showAlbum"] = "ShowSerie_UserAction";
			base.ShowController(controller);
		}

		public override string DefaultSidebarSelectedTitle()
		{
			return "";
		}

		public override MediaSidebarItem LibraryItem()
		{
			var manager = Manager;
			if (manager == null) return null;
			Action<MediaBaseListViewController> OnShowController = (o) => ShowController(o);
			var trackList = manager.Tracks.Filter(o => o.MediaTrackKind.HasFlag(MediaTrack.Kind.KindAudioBook));
			var defaultView = new MediaSidebarItem("", MediaSymbols.Book, canCreateChildren: true, canBeDefaultSelectedItem: true, isRoot: true, controller: new AudioBooksTrackListViewController(ViewController, trackList, OnShowController, AudiobooksAllowedExtensions));
			return new MediaSidebarItem(L10N.Localize("Library(Media)_Label"), null, canCreateChildren: true, canBeDefaultSelectedItem: false, canBeRenamed: false, showExpanded: true, subItemsSeparator: true, hasOpenIcon: false, needsIconSpacing: false,
				subItems: new List<MediaSidebarItem>()
				{
					defaultView,
				});
		}

		/// <summary>
		/// Audiobooks have no playlists section.
		/// </summary>
		public override MediaSidebarItem PlaylistsItem()
		{
			return null;
		}
	}
}
