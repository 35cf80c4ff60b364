using System.Collections.Generic;
using NORSANEX;
using CydaTra.Datasets.Medias.MediaExport;
using ViewKit;

namespace CydaTra.Datasets.Medias
{
	/// <summary>
	/// The audiobooks of the device: the one list of the media screens that holds audiobook
	/// tracks, exported to a folder like podcasts.
	/// </summary>
	public class AudioBooksViewController : MediaViewController
	{
		static AudioBooksViewController()
		{
			BetterDP.DP.InitializeProperties(typeof(AudioBooksViewController));
		}

		public AudioBooksViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Books), device)
		{
			Title = L10N.Localize("Audiobooks(iTunes)_Label");
			LoadViewController.Title = Title;
			LoadViewController.Icon = Image.ImageNamed("DatasetBooks", 0);
			ExportCopyType = MediaExportWindowController.CopyType.AudioBook;
			SearchPlaceholder = L10N.Localize("SearchPlaceholderAudiobooks_Label");
		}

		public override List<DatasetToolbarButton> ToolbarButtons()
		{
			var buttons = new List<DatasetToolbarButton>();
			if (Device is iOSDevice)
			{
				buttons.Add(new DatasetToolbarButton(L10N.Localize("ImportFromFolder_UserAction"), UISymbols.Import_Stroke_Template, ApplicationCommands.Shared.CopyToDevice));
			}
			buttons.Add(new DatasetToolbarButton(L10N.Localize("ExportToFolder_UserAction"), UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.MediaCopyToFolder));
			if (Device is iOSDevice)
			{
				var button = new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems);
				ToolbarDeleteButton = button;
				buttons.Add(button);
			}
			return buttons;
		}

		protected override MediaLibraryViewController CreateLibraryController(MediaManager manager)
		{
			// One list, so no sidebar.
			return new AudioBooksLibraryViewController(this, false);
		}

		public override string HelpURL()
		{
			return "https://www.mediatool.example/guides/transfer-audiobooks-between-iphone-and-mac-or-pc";
		}
	}
}
