/*
 * Top-level podcasts screen for one device, set up like the music screen but with a podcast title,
 * icon, copy type and search text. Export is a single folder button with no iTunes target. Loading
 * errors are not presented by this class, and the library is created without a sidebar.
 */
using System.Collections.Generic;
using NORSANEX;
using CydaTra.Datasets.Medias.MediaExport;
using ViewKit;
using static NORSANEX.iOSDataset;

namespace CydaTra.Datasets.Medias
{
	public class PodcastsViewController : MediaViewController
	{
		static PodcastsViewController()
		{
			BetterDP.DP.InitializeProperties(typeof(PodcastsViewController));
		}

		public PodcastsViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Podcasts), device)
		{
			Title = L10N.Localize("Podcasts(App)_Label");
			LoadViewController.Title = Title;
			LoadViewController.Icon = Image.ImageNamed("DatasetPodcasts", 0);
			ExportCopyType = MediaExportWindowController.CopyType.Podcast;
			SearchPlaceholder = L10N.Localize("SearchPlaceholderPodcasts_Label");
		}

		public override List<DatasetToolbarButton> ToolbarButtons()
		{
			var buttons = new List<DatasetToolbarButton>();
			if (Device is iOSDevice)
			{
				buttons.Add(new DatasetToolbarButton(L10N.Localize("ImportFromFolder_UserAction"), UISymbols.Import_Stroke_Template, ApplicationCommands.Shared.CopyToDevice));
			}
			// A plain button instead of a submenu, since folder is the only export target here.
			buttons.Add(new DatasetToolbarButton(L10N.Localize("ExportToFolder_UserAction"), UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.MediaCopyToFolder));
			if (Device is iOSDevice)
			{
				var button = new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems);
				ToolbarDeleteButton = button;
				buttons.Add(button);
			}
			return buttons;
		}

		bool Disposed { get; set; } = false;
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (Disposed) return;
		}

		/// <summary>
		/// Empty, so a loading error message passed here is dropped.
		/// </summary>
		public override void PresentLoadingError(string message)
		{
		}

		protected override MediaLibraryViewController CreateLibraryController(MediaManager manager)
		{
			// Passes false for showSidebar, unlike the music and video screens.
			return new PodcastsLibraryViewController(this, false);
		}

		public override string HelpURL()
		{
			return "https://www.mediatool.example/guides/transfer-podcasts-between-iphone-and-mac-or-pc";
		}
	}
}
