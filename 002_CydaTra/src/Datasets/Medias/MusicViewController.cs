/*
 * Top-level music screen for one device. The constructor sets the title, loading icon, export copy
 * type and search placeholder, and CreateLibraryController supplies a MusicLibraryViewController
 * with its sidebar shown. The toolbar offers import and delete only for iOS devices, while export
 * is offered on every device.
 */
using System.Collections.Generic;
using NORSANEX;
using CydaTra.Datasets.Medias.MediaExport;
using ViewKit;
using static NORSANEX.iOSDataset;

namespace CydaTra.Datasets.Medias
{
	public class MusicViewController : MediaViewController
	{
		/// <summary>
		/// Registers this type's properties with BetterDP once, before the first instance is built.
		/// </summary>
		static MusicViewController()
		{
			BetterDP.DP.InitializeProperties(typeof(MusicViewController));
		}

		public MusicViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Music), device)
		{
			Title = L10N.Localize("Music(App)_Label");
			LoadViewController.Title = Title;
			LoadViewController.Icon = Image.ImageNamed("DatasetMusic", 0);
			ExportCopyType = MediaExportWindowController.CopyType.Music;
			SearchPlaceholder = L10N.Localize("SearchPlaceholderMusic_Label");
		}

		public override void PrepareController()
		{
			base.PrepareController();
			// After the base preparation, music also asks its manager for an update request.
			Manager.PerformUpdateRequest();
		}

		public override List<DatasetToolbarButton> ToolbarButtons()
		{
			var buttons = new List<DatasetToolbarButton>();
			if (Device is iOSDevice)
			{
				buttons.Add(new DatasetToolbarButton(L10N.Localize("ImportFromFolder_UserAction"), UISymbols.Import_Stroke_Template, ApplicationCommands.Shared.CopyToDevice));
			}
			// Export opens a submenu with an iTunes target and a folder target.
			buttons.Add(new DatasetToolbarButton(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, new List<DatasetToolbarButton>(){
                new DatasetToolbarButton(L10N.Localize("ExportToITunes_UserAction"), ApplicationCommands.Shared.MediaCopyToiTunes),
                new DatasetToolbarButton(L10N.Localize("ExportToFolder_UserAction"), ApplicationCommands.Shared.MediaCopyToFolder),
            }));
			if (Device is iOSDevice)
			{
				var button = new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems);
				// Kept so the delete button can be reached later; on other devices this method
				// leaves it unset.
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

		protected override MediaLibraryViewController CreateLibraryController(MediaManager manager)
		{
			return new MusicLibraryViewController(this, true);
		}

		public override string HelpURL()
		{
			return "https://www.mediatool.example/guide_category/music-videos?utm_medium=app";
		}
	}
}
