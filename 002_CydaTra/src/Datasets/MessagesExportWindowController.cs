/*
 * Dialog that collects export choices for messages or attachments and exposes them to the caller
 * after it closes. The include-options bitmask and the per-session-folder flag are static, so
 * choices carry over to every later instance of the dialog in the process. The constructor first
 * restores those checkboxes from the static state. It then sets the selected/all radio pair,
 * button labels and window title from the export format, and shows only the options that format
 * uses. Either closing button writes the checkboxes back before closing, and callers read Options,
 * CreateSessionFolder, IsExportAllSelected and IsMergeIntoSingleFile afterwards.
 */
using System.Windows;
using System.Windows.Controls;

using BetterDP;
using NORSANEX;
using ViewKit;
using static NORSANEX.MessagingDatasetManager;

namespace CydaTra.Datasets
{
	public partial class MessagesExportWindowController : RoundedWindow
	{
		int _messageClickedRow;
		public ExportFormat exportFormat;
		/// <summary>
		/// The default sets every bit the dialog uses (1, 2, 4, 8, 16, 32, 64, 128 and 1024), so
		/// all include options start checked on first use.
		/// </summary>
		static uint _options = 0xFFFFF;
		static bool _createSessionFolder = false;

		public uint Options => _options;
		public bool CreateSessionFolder => _createSessionFolder;
		/// <summary>
		/// Only an explicit false counts, so a null IsChecked reads as not exporting all.
		/// </summary>
		public bool IsExportAllSelected => _exportSelectedButton.IsChecked == false;
		public bool IsMergeIntoSingleFile => _exportOneFileButton.IsChecked == true;

		[DP] public bool IsMultipleSession
		{
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}

		[DP] public bool ShowOptions
		{
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}

		[DP] public bool ShowExportItemsOptions
		{
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}

		[DP] public bool ShowFileMergeOptions
		{
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}

		public MessagesExportWindowController(bool isMultipleSession, bool exportSelectedItems, int messageClickedRow, ExportFormat format, bool showExportSelected, bool isDateRangeFiltered)
		{
			this.InitializeProperties();
			InitializeComponent();

			// Must run after InitializeComponent because it writes to the checkbox controls
			// created there.
			_loadState();
			IsMultipleSession = isMultipleSession;

			_messageClickedRow = messageClickedRow;
			exportFormat = format;
			_exportSelectedButton.IsChecked = IsMultipleSession || exportSelectedItems; // when multiple session we automacaly select "export selected" as the other option (just one file) is a different screen
			// Without a selection the "selected" choice is disabled even when multi-session left
			// it checked.
			_exportSelectedButton.IsEnabled = exportSelectedItems;
			_includeChatSessionButton.IsEnabled = IsMultipleSession;
			// Keeps the radio pair opposite, so exactly one of all/selected starts checked.
			_exportAllButton.IsChecked = !_exportSelectedButton.IsChecked;
			ShowFileMergeOptions = showExportSelected && IsMultipleSession;

			if (IsMultipleSession)
			{
				// Applies the one-file rule right away, so a merged export opens with chat session
				// forced on and locked.
				_ExportFileTypeChanged();
				ShowExportItemsOptions = false;
			}
			else
			{
				// Overrides the disable made above, so in single-session mode the chat session
				// option is always editable at first.
				_includeChatSessionButton.IsEnabled = true;
				ShowExportItemsOptions = showExportSelected;
			}

			if (exportFormat == ExportFormat.exportAsFilesOnDisk)
			{
				_exportAllButton.Content = isDateRangeFiltered ? L10N.Localize("ExportDateRangeAttachments_Label") : L10N.Localize("ExportAllAttachments_Label");
				_exportSelectedButton.Content = L10N.Localize("ExportSelectedAttachments_Label");
				Title = L10N.Localize("ExportAttachments_UserAction");
			}
			else
			{
				_exportAllButton.Content = isDateRangeFiltered ? L10N.Localize("ExportDateRangeMessages_Label") : L10N.Localize("ExportAllMessages_Label");
				_exportSelectedButton.Content = L10N.Localize("ExportSelectedMessages_Label");

				if (exportFormat == ExportFormat.exportAsXLS)
				{
					Title = L10N.Localize("ExportToXLS_UserAction");
				}
				else if (exportFormat == ExportFormat.exportAsCSV)
				{
					Title = L10N.Localize("ExportToCSV_UserAction");
				}
				else
				{
					Title = L10N.Localize("ExportToText_UserAction");
				}
			}


			//Set visibility
			_includeHeaderRowButton.Visibility = _includeChatSessionButton.Visibility = _includeSenderButton.Visibility = _includeDateTimeButton.Visibility = _includeStatusButton.Visibility =
												_includeAttachmentInfoButton.Visibility = _includeNotificationsButton.Visibility = _includeReplyToButton.Visibility =
												_includeSeparatorButton.Visibility = _createFolderForEachSessionButton.Visibility = Visibility.Collapsed;
			// Everything is hidden first and only the options for the current format are shown
			// again below; other formats show none.
			ShowOptions = false;

			if (exportFormat == ExportFormat.exportAsText)
			{
				_includeChatSessionButton.Visibility = _includeSenderButton.Visibility = _includeDateTimeButton.Visibility = _includeStatusButton.Visibility =
					_includeAttachmentInfoButton.Visibility = _includeNotificationsButton.Visibility = _includeReplyToButton.Visibility =
					_includeSeparatorButton.Visibility = Visibility.Visible;
				ShowOptions = true;
			}
			else if (exportFormat == ExportFormat.exportAsCSV || exportFormat == ExportFormat.exportAsXLS)
			{
				_includeHeaderRowButton.Visibility = _includeChatSessionButton.Visibility = Visibility.Visible;
				ShowOptions = true;
			}
			else if (exportFormat == ExportFormat.exportAsFilesOnDisk)
			{
				_createFolderForEachSessionButton.Visibility = Visibility.Visible;
				ShowOptions = true;
				return;
			}
		}

		void _loadState()
		{
			// Each option owns one power-of-two bit, for example _options = 66 checks only header
			// row (64) and chat session (2).
			_includeHeaderRowButton.IsChecked = (_options & 64) == 64;
			_includeChatSessionButton.IsChecked = (_options & 2) == 2;
			_includeSenderButton.IsChecked = (_options & 8) == 8;
			_includeDateTimeButton.IsChecked = (_options & 4) == 4;
			_includeStatusButton.IsChecked = (_options & 16) == 16;
			_includeAttachmentInfoButton.IsChecked = (_options & 128) == 128;
			_includeNotificationsButton.IsChecked = (_options & 32) == 32;
			_includeReplyToButton.IsChecked = (_options & 1024) == 1024;
			_includeSeparatorButton.IsChecked = (_options & 1) == 1;

			_createFolderForEachSessionButton.IsChecked = _createSessionFolder;
		}

		void _saveState()
		{
			// Rebuilt from zero, so unused high bits from the 0xFFFFF default are dropped after
			// the first save; since each flag is a distinct bit, adding equals OR-ing.
			_options = 0;
			if (_includeHeaderRowButton.IsChecked == true)
			{
				_options += 64;
			}

			if (_includeChatSessionButton.IsChecked == true)
			{
				_options += 2;
			}

			if (_includeSenderButton.IsChecked == true)
			{
				_options += 8;
			}

			if (_includeDateTimeButton.IsChecked == true)
			{
				_options += 4;
			}

			if (_includeStatusButton.IsChecked == true)
			{
				_options += 16;
			}

			if (_includeAttachmentInfoButton.IsChecked == true)
			{
				_options += 128;
			}

			if (_includeNotificationsButton.IsChecked == true)
			{
				_options += 32;
			}

			if (_includeReplyToButton.IsChecked == true)
			{
				_options += 1024;
			}

			if (_includeSeparatorButton.IsChecked == true)
			{
				_options += 1;
			}

			_createSessionFolder = _createFolderForEachSessionButton.IsChecked == true;
		}

		private void _CancelButton_Click(object sender, RoutedEventArgs e)
		{
			// Cancel saves too, so checkbox changes are kept for the next dialog even when the
			// export is cancelled.
			_saveState();
			DialogResult = false;
			Close();
		}

		private void _NextButton_Click(object sender, RoutedEventArgs e)
		{
			_saveState();
			DialogResult = true;
			Close();
		}

		private void _ExportOneFileButton_Checked(object sender, RoutedEventArgs e)
		{
			_ExportFileTypeChanged();
		}

		/// <summary>
		/// Merging into one file forces the chat session option on and locks it; unmerging
		/// re-enables it but leaves it checked.
		/// </summary>
		void _ExportFileTypeChanged()
		{
			if (_exportOneFileButton.IsChecked == true)
			{
				_includeChatSessionButton.IsChecked = true;
				_includeChatSessionButton.IsEnabled = false;
			}
			else
			{
				_includeChatSessionButton.IsEnabled = true;
			}
		}
	}
}
