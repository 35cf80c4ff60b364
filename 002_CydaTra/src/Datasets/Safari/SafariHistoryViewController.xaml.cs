/*
 * Shows a device's Safari history as a filterable list and lets the user open, copy, drag or
 * export entries. The constructor sets up sorting, search and titles, and binds three export
 * delegates to the device's history manager. After each successful load, a date range picker is
 * fitted to the loaded items and favicons are fetched in the background. One CollectionView filter
 * combines the picker's date range with the search text, and it is rebuilt whenever either one
 * changes. Export and drag both hand a list of items and a destination path to an export delegate,
 * then run the returned operation asynchronously.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NORSANEX;
using DateTime = System.DateTime;
using NORSANEX.Helpers;
using Functional;
using CydaTra.Datasets.BaseClasses;
using CydaTra.UICustom.DateRangePicker;
using ViewKit;

namespace CydaTra.Datasets.Safari
{
	public partial class SafariHistoryViewController : SingleListDatasetViewController<SafariHistory, SafariHistoryManager>
	{
		/// <summary>
		/// Each export delegate takes items and a path and returns the manager's Operation, or null
		/// when Manager is null; that is why callers use ?. before runASync.
		/// </summary>
		public Func<List<SafariHistory>, string, Operation> ManagerExportToHTMLAction { get; set; }
		public Func<List<SafariHistory>, string, Operation> ManagerExportToCSVAction { get; set; }
		public Func<List<SafariHistory>, string, Operation> ManagerExportToXLSAction { get; set; }

		/// <summary>
		/// These are the current filter bounds. _InitializeDateRangePicker first sets them, the
		/// picker callback updates them, and the filter predicate reads them each time it is
		/// evaluated.
		/// </summary>
		private DateTime _dateFilterFrom;
		private DateTime _dateFilterTo;

		public SafariHistoryViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.SafariHistory), device)
		{
			InitializeComponent();

			// _InitializeDateRangePicker depends on this descending order: the first item is the
			// newest visit and the last item is the oldest.
			SortBy("VisitTime", ListSortDirection.Descending);
			HasSearchFeature = true;
			HasRefreshFeature = true;
			Title = L10N.Localize("Safari(App)_Label");
			LoadViewController.Title = Title;
			LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetSafariHistory");
			SearchPlaceholder = L10N.Localize("SearchPlaceholderSafariHistory_Label");

			// Manager stays null when the device is not an iOSDevice, so every export delegate
			// then returns null.
			Manager = (device as iOSDevice)?.safariHistoryManager();
			// Opening entries does not go through the manager; this delegate yields no operation,
			// and Open launches the URLs directly.
			this.ManagerOpenAction = (items) => null;

			this.ManagerExportToHTMLAction = (items, path) => this.Manager?.exportAsHTML(
				new SafariHistory_ObjectVector(items), path
			).unsafePointer();

			this.ManagerExportToXLSAction = (items, path) => this.Manager?.exportAsXLS(
				new SafariHistory_ObjectVector(items), path
			).unsafePointer();

			this.ManagerExportToCSVAction = (items, path) => this.Manager?.exportAsCSV(
				new SafariHistory_ObjectVector(items), path
			).unsafePointer();

			DragIconName = "com.apple.mobilesafari";
		}

		public override List<DatasetToolbarButton> ToolbarButtons() => new List<DatasetToolbarButton>
		{
			new DatasetToolbarButton
			(
				L10N.Localize("Export_UserAction"),
				UISymbols.Export_Stroke_Template,
				new List<DatasetToolbarButton>
				{
					new DatasetToolbarButton
					(
						L10N.Localize("ExportToXLS_UserAction"),
						ApplicationCommands.Shared.ExportAsXLS
					),
					new DatasetToolbarButton
					(
						L10N.Localize("ExportToCSV_UserAction"),
						ApplicationCommands.Shared.ExportAsCSV
					),
					new DatasetToolbarButton
					(
						L10N.Localize("ExportToHTML_UserAction"),
						ApplicationCommands.Shared.CopyToComputer
					),
				}
			),
		};

		public override ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback()
		{
			return () =>
			{
				// The base success handling runs first; the picker and the favicon fetch then work
				// from the Items as loaded.
				base.DefaultSuccessCallback().Invoke();
				_InitializeDateRangePicker();
				_LoadFavicons();
			};
		}

		private void _InitializeDateRangePicker()
		{
			var from = new DateTime();
			var to = new DateTime();

			// Because of the descending sort, the range runs from the oldest to the newest visit.
			// With no items, it runs from one month before today's midnight up to today's
			// midnight.
			if (this.Items.Count > 0)
			{
				from = this.Items.Last().VisitTime;
				to = this.Items.First().VisitTime;
			}
			else
			{
				to = DateTime.Today;
				from = to.AddMonths(-1);
			}

			this._dateFilterFrom = from;
			this._dateFilterTo = to;

			this._SafariDateRangePicker.SetValues(from, to);
			// Capping the picker at the newest visit time keeps the end date from passing the
			// loaded data.
			this._SafariDateRangePicker.SetMax(to);
			// Every picker change stores both bounds and then rebuilds the filter, so the list
			// reflects the new range at once.
			this._SafariDateRangePicker.SetOnDateChangedCallback((dateFrom, dateTo) =>
			{
				this._dateFilterFrom = dateFrom;
				this._dateFilterTo = dateTo;
				_Filter();
			});
		}

		private void _Filter()
		{
			this.CollectionView.Filter = (obj) =>
			{
				var itunesFile = obj as SafariHistory;

				if (itunesFile == null)
					return false;

				// The upper bound is inclusive, so an entry whose VisitTime equals the picker's
				// end value is shown. With the initial range taken from the items, the newest
				// entry therefore passes this test.
				if (itunesFile.VisitTime < this._dateFilterFrom || itunesFile.VisitTime > this._dateFilterTo) {
					return false;
				}

				// The search is a case-insensitive substring match on FullTextSearchIndex. An
				// empty SearchString skips this test, so only the date range applies.
				if (SearchString != null) {
					var searchString = SearchString.ToLower().Trim();

					if (SearchString.Length > 0 && !itunesFile.FullTextSearchIndex.ToLower().Trim().Contains(searchString)) {
						return false;
					}
				}

				return true;
			};

			// The status text is refreshed after the filter changes, so it matches what the list
			// now shows.
			UpdateStatusText();
		}

		public override void SearchTextDidChange()
		{
			_Filter();
			return;
		}

		private void _LoadFavicons()
		{
			// Only items whose icon is not yet loaded are collected. This happens on the UI
			// thread, before the background task starts.
			var itemsToDownload = new List<SafariHistory>();
			foreach (var item in Items)
			{
				if (!item.IconLoaded)
				{
					itemsToDownload.Add(item);
				}
			}

			System.Threading.Tasks.Task
			.Factory
			.StartNew(() => {
				var IconIsInCache = false;
				foreach (var HistoryItem in itemsToDownload) {
					// For each item the cache is checked first, and the favicon is downloaded only
					// when the cache reports a miss.
					var IconPath = NORSANEXToolKit.loadFaviconFromCache(HistoryItem.Url, ref IconIsInCache);

					if (!IconIsInCache) {
						IconPath = NORSANEXToolKit.downloadFavicon(HistoryItem.Url);
					}

					// An empty path leaves the item unchanged. The icon path is set through
					// Dispatcher.Invoke because the item is shown by the UI.
					if (IconPath.Length > 0) {
						this.Dispatcher.Invoke(() => {
							HistoryItem.SafariHistoryIconPath = IconPath;
						});
					}
				}
			});
		}

		public override string[] SearchableValuesForItem(SafariHistory o)
		{
			// No values are supplied here; search matching is done in _Filter against
			// FullTextSearchIndex.
			return new string[] {};
		}

		public override string HelpURL()
		{
			return "https://guides.example/guides/how-to-export-iphone-safari-history-and-bookmarks-to-mac-or-pc?utm_medium=app";
		}

		/// <summary>
		/// Open and Copy need at least one selected item, and the three export commands need at
		/// least one listed item. All other commands are left to the base class.
		/// </summary>
		public override bool ValidateCommand(RoutedCommand command)
		{
			if(this.ListView != null && (
					command.Name == ApplicationCommands.Shared.Open.Name ||
					command.Name == ApplicationCommands.Shared.Copy.Name
				))
			{
				return this.ListView.SelectedItems.Count > 0;
			}

			if (this.ListView != null && (
				command.Name == ApplicationCommands.Shared.CopyToComputer.Name ||
				command.Name == ApplicationCommands.Shared.ExportAsCSV.Name ||
				command.Name == ApplicationCommands.Shared.ExportAsXLS.Name
				))
			{
				return this.ListView.Items.Count > 0;
			}

			return base.ValidateCommand(command);
		}

		public override void Open(ExecutedRoutedEventArgs e)
		{
			if (ListView == null) { return; }

			// At most five URLs are opened per call. For example, with eight items selected, the
			// counter reaches zero after the fifth one and the loop stops.
			var numberOfBookmarksToOpen = 5;

			foreach (var historyItem in ListView.SelectedItems.CompactMap<SafariHistory>())
			{
				URL.OpenInBrowser(historyItem.Url);

				if (--numberOfBookmarksToOpen <= 0)
				{
					break;
				}
			}
		}

		public void Copy(ExecutedRoutedEventArgs sender)
		{
			var data = "";

			if (ListView == null) { return; }

			foreach (var o in ListView.SelectedItems.CompactMap<SafariHistory>())
			{
				// The item strings are joined with no separator other than what asString itself
				// returns.
				data += o.asString();
			}

			if (data.Length > 0) {
				// The licence check is given the number of selected items, and the text is copied
				// only after it answers.
				LicensingHelper.VerifyLicenseAndShowTrialScreen(
					Device,
					"Safari",
					ListView.SelectedItems.Count,
					Dispatcher,
					status =>
					{
						// The clipboard is only written when the licence check reports Valid
						// status; any other status leaves it untouched.
						if (status == LicensingHelper.LicenseStatus.Valid)
						{
							DatasetCopyHelper.CopyTextToClipboard(null, data);
						}
					}
				);
			}
		}

		protected override void OnMouseDoubleClick(object o, MouseButtonEventArgs a)
		{
			if (ListView != null && ListView.SelectedItems.Count > 0) {
				// Only SelectedItem, the first item of the selection, is opened on a double-click.
				URL.OpenInBrowser(((SafariHistory)ListView.SelectedItem).Url);
			}
		}

		protected override void OnMouseMove()
		{
			if (!_Dragging) { return; }
			if (_DragStarted) { return; }

			if(ListView == null) { return; }

			// The drag flag is set before StartDrag, so later mouse moves in the same gesture
			// return early and the drag starts only once.
			this._DragStarted = true;

			var items = new List<SafariHistory>(ListView.SelectedItems.Cast<SafariHistory>());

			DatasetCopyHelper.StartDrag(ListView,
				new BaseClasses.Dragging.DraggedIcon
				{
					ImageNamed = DragIconName,
					ItemsCount = (uint)items.Count
				},
				path => this.ManagerExportToHTMLAction.Invoke(items, path)?.runASync(),
				DragDropEffects.Copy
			);
		}

		private void _Export(Func<List<SafariHistory>, string, Operation> Manager)
		{
			if (ListView == null) { return; }

			var itemsToExport = new List<SafariHistory>();

			// A selection takes priority over the whole list. The items are captured before the
			// destination panel opens.
			if (ListView.SelectedItems.Count > 0) {
				itemsToExport = new List<SafariHistory>(ListView.SelectedItems.Cast<SafariHistory>());
			} else {
				itemsToExport = new List<SafariHistory>(ListView.Items.Cast<SafariHistory>());
			}

			ShowChooseDestinationPanel(
				destination => Manager.Invoke(itemsToExport, destination)?.runASync()
			);
		}

		public void ExportAsCSV(ExecutedRoutedEventArgs e)
		{
			_Export(this.ManagerExportToCSVAction);
		}

		public void ExportAsXLS(ExecutedRoutedEventArgs e)
		{
			_Export(this.ManagerExportToXLSAction);
		}

		public override void CopyToComputer(ExecutedRoutedEventArgs e)
		{
			// CopyToComputer produces the HTML export, which matches the toolbar's HTML export
			// button.
			_Export(this.ManagerExportToHTMLAction);
		}
	}
}
