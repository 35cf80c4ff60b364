/*
 * Top-level TV and video screen for one device. The constructor sets the TV title, video icon,
 * video copy type and search text, and CreateLibraryController supplies a
 * VideoLibraryViewController with its sidebar shown. The toolbar matches the music screen, with
 * import and delete only on iOS devices and an export submenu everywhere. Loading errors are not
 * presented by this class.
 */
using System.Collections.Generic;
using NORSANEX;
using CydaTra.Datasets.Medias.MediaExport;
using ViewKit;
using static NORSANEX.iOSDataset;

namespace CydaTra.Datasets.Medias
{
	public class VideoViewController : MediaViewController
	{
		/// <summary>
		/// Registers this type's properties with BetterDP once, before the first instance is built.
		/// </summary>
		static VideoViewController()
		{
			BetterDP.DP.InitializeProperties(typeof(VideoViewController));
		}

		public VideoViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Videos), device)
		{
			Title = L10N.Localize("TV(App)_Label");
			LoadViewController.Title = Title;
			LoadViewController.Icon = Image.ImageNamed("DatasetVideos", 0);
			ExportCopyType = MediaExportWindowController.CopyType.Video;
			SearchPlaceholder = L10N.Localize("SearchPlaceholderTV_Label");
		}

		public override List<DatasetToolbarButton> ToolbarButtons()
		{
			var buttons = new List<DatasetToolbarButton>();
			if (Device is iOSDevice)
			{
				buttons.Add(new DatasetToolbarButton(L10N.Localize("ImportFromFolder_UserAction"), UISymbols.Import_Stroke_Template, ApplicationCommands.Shared.CopyToDevice));
			}
			// Export offers both iTunes and folder targets, unlike podcasts.
			buttons.Add(new DatasetToolbarButton(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, new List<DatasetToolbarButton>(){
                new DatasetToolbarButton(L10N.Localize("ExportToITunes_UserAction"), ApplicationCommands.Shared.MediaCopyToiTunes),
                new DatasetToolbarButton(L10N.Localize("ExportToFolder_UserAction"), ApplicationCommands.Shared.MediaCopyToFolder),
            }));
			if (Device is iOSDevice)
			{
				var button = new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems);
				// Stored for later use; left unset by this method on devices that are not iOS.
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
		/// Empty, so loading error messages are dropped.
		/// </summary>
		public override void PresentLoadingError(string message)
		{
		}

		protected override MediaLibraryViewController CreateLibraryController(MediaManager manager)
		{
			return new VideoLibraryViewController(this, true);
		}

		public override string HelpURL()
		{
			return "https://www.mediatool.example/guide_category/music-videos?utm_medium=app";
		}
	}
}
