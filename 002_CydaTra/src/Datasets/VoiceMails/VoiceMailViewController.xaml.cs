/*
 * Drives a two-pane voicemail screen for a connected device, with callers on one side and their
 * voicemails on the other. The constructor wraps the device's voicemail manager and builds two
 * data filters that share the search filter: one for the callers list, one for the voicemail list.
 * When the manager reports an update, the unfiltered data is replaced with its voicemails plus a
 * synthetic "All" entry. UpdateDisplay then re-runs both filters and refreshes both lists.
 * Selecting callers narrows the voicemail list through a selection criterion. The command handlers
 * act on the selected voicemails, or on every voicemail shown when none is selected.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System;
using NORSANEX;
using NORSANEX.CSharp.Windows.Controls;
using NORSANEX.Data;
using NORSANEX.Data.Generic;
using NORSANEX.Helpers;
using NORSANEX.Notifications;
using CydaTra.Datasets.BaseClasses;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.Helpers;
using CydaTra.QuickLook;
using Microsoft.Win32;
using ViewKit;
using System.ComponentModel;
using System.Linq;
using CydaTra;

namespace CydaTra.Datasets.VoiceMails
{
	public partial class VoiceMailViewController : iOSDeviceContentViewController
	{
		/// <summary>
		/// Stays null in design mode or when the device returns no voicemail manager; every use
		/// goes through ?. so commands then do nothing.
		/// </summary>
		public VoiceMailManager VoiceMailManager { get; private set; } = null;
		/// <summary>
		/// Synthetic entry shown as the "All" row of the callers list. It is appended to the
		/// unfiltered data on each update, kept out of the voicemail list, and selecting it lifts
		/// the caller restriction.
		/// </summary>
		public VoiceMail CallersAllLabel { get; private set; } = null;
		/// <summary>
		/// Both views are built in the constructor over the filters' FilteredData; they are null in
		/// design mode, and then no ListViewBehavior is created for the lists.
		/// </summary>
		public ListCollectionView CallersCollectionView { get; set; } = null;
		public ListCollectionView VoiceMailsCollectionView { get; set; } = null;

		private ListBoxTypeSelectListener _CallersListBoxTypeSelectListener = null;
		private ListBoxTypeSelectListener _VoiceMailsListBoxTypeSelectListener = null;
		/// <summary>
		/// Page-level listener that forwards typed keys to the callers list listener, set up in
		/// _VoiceMailViewController_Initialize_TypeSelect.
		/// </summary>
		private TypeSelectListener<Page> _DeviceViewControllerTypeSelectListener = null;

		private MultiSortDescriptor<VoiceMail> _CallersListViewSorter = new MultiSortDescriptor<VoiceMail>();
		private MultiSortDescriptor<VoiceMail> _VoiceMailsListViewSorter = new MultiSortDescriptor<VoiceMail>();
		private DataFilter<VoiceMail> _CallersDataFilter = null;
		private DataFilter<VoiceMail> _VoiceMailsDataFilter = null;
		/// <summary>
		/// Holds the callers chosen in the callers list; it is set to null, rather than to a list,
		/// when the All row is chosen or the search text changes.
		/// </summary>
		private DataFilterCriteriaMatchSelection<VoiceMail> _CallersSelectionMatch = null;

		private ListViewBehavior _CallersListViewBehavior = null;
		private ListViewBehavior _VoiceMailsListViewBehavior = null;

		public VoiceMailViewController(Device device) :
			base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.VoiceMails), device)
		{
			// Device setup is skipped in the WPF designer, which has no device; only the event
			// hookups and InitializeComponent run there.
			if (!(DesignerProperties.GetIsInDesignMode(this)))
			{
				// Initialize voice mail manager.
				NORSANEX.VoiceMailManager voiceMailManager = Device.voiceMailManager();
				if (voiceMailManager != null)
				{
					VoiceMailManager = new VoiceMailManager(voiceMailManager) { DatasetManagerDelegate = this };
				}

				// Setup the data filters.
				_CallersDataFilter = new DataFilter<VoiceMail>(_SearchDataFilter, (VoiceMail o) => o.CallerName);
				_VoiceMailsDataFilter = new DataFilter<VoiceMail>(_SearchDataFilter);
				_CallersSelectionMatch = new DataFilterCriteriaMatchSelection<VoiceMail>(
					o => o.CallerName);

				CallersAllLabel = new VoiceMail() { CallerName = L10N.Localize("All(Filter)_Label") };
				CallersAllLabel.CallerImageNamed = "ContactEveryoneIcon";
				// OR-ing an exact-object match for the All entry with the last search criterion
				// lets that entry pass the search filter even when its label does not match the
				// search text.
				_SearchDataFilter.AddFilterCriteriaCompoundORWithLast(
					DataFilterCriteriaMatch<VoiceMail>.CreateObjectMatch(CallersAllLabel));
				// The All entry sits in the same unfiltered data as real voicemails, so the
				// voicemail list must explicitly reject it.
				_VoiceMailsDataFilter.AddFilterCriteria(
					DataFilterCriteriaMatch<VoiceMail>.CreateDoNotMatchObject(CallersAllLabel));
				// Narrows the voicemail list to the callers picked in the callers list.
				_VoiceMailsDataFilter.AddFilterCriteria(_CallersSelectionMatch);

				// Registering both filters lets a single UpdateDataFilters call recompute the two
				// lists together.
				_DataFilterCollection.AddDataFilter(_CallersDataFilter);
				_DataFilterCollection.AddDataFilter(_VoiceMailsDataFilter);

				// Setup the sort method
				var sortDescriptor = SortDescriptor<VoiceMail>.
					NewDescriptorHavingAlwaysFirstClause("CallerName", o=> o, CallersAllLabel);
				// If no descriptor comes back, the callers list gets no CallerName sort at all.
				if (sortDescriptor != null)
					_CallersListViewSorter.AddDescriptor(new SortDescriptor<VoiceMail>("CallerName", sortDescriptor));

				// Newest voicemails come first; the default descriptors that follow cover the
				// other displayed columns.
				_VoiceMailsListViewSorter.AddDescriptor(new SortDescriptor<VoiceMail>("Timestamp")
				{
					Direction = System.ComponentModel.ListSortDirection.Descending,
				});
				_VoiceMailsListViewSorter.AddDefaultDescriptor(new[] {"CallerName", "Duration", "Address", "TranscriptText" });

				// Setup collection view
				CallersCollectionView = CollectionViewSource.GetDefaultView(_CallersDataFilter.FilteredData)
					as ListCollectionView;
				// The "as" cast leaves the property null if the default view is not a
				// ListCollectionView.
				VoiceMailsCollectionView = CollectionViewSource.GetDefaultView(_VoiceMailsDataFilter.FilteredData)
					as ListCollectionView;

				// Setup menu actions
				ActionsMenuController = new VoiceMailMenuController();
			}

			// Register listener
			Initialized += _VoiceMailViewController_OnInitialized;
			// Each Initialized handler unsubscribes itself, so both run once even if the event
			// fires again.
			Initialized += _VoiceMailViewController_Initialize_TypeSelect;

			// Initialize visual components
			InitializeComponent();

			// Register observers
			_ArchiveObserver = new GenericObserver(n => Application.Current.Dispatcher.Invoke(() => { _ArchiveSelected(n); }),
				iOSDevice.NotificationArchiveHasBeenSelected);
		}

		public override List<DatasetToolbarButton> ToolbarButtons()
		{
			return new List<DatasetToolbarButton>
			{
				new DatasetToolbarButton(L10N.Localize("ExportToCSV_UserAction"), UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.ExportAsCSV),
				new DatasetToolbarButton(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.CopyToComputer)
			};
		}

		// MARK: - Observer implementation
		private GenericObserver _ArchiveObserver { get; set; }

		/// <summary>
		/// Called on the UI thread through Dispatcher.Invoke when any device's archive is selected;
		/// it reacts only to this controller's device and cancels its pending update.
		/// </summary>
		private void _ArchiveSelected(Notification notification)
		{
			var sender = notification.Sender as iOSDevice;

			// A sender that is not an iOSDevice arrives here as null and is ignored.
			if (sender == null || sender != Device)
				return;

			VoiceMailManager?.AbortUpdateRequest();
		}

		// MARK: - ValidateCommand
		public override bool ValidateCommand(RoutedCommand command)
		{
			// The base result is discarded; only the checks below decide.
			base.ValidateCommand(command);

			// While the manager is updating, every command is disabled, including the ones that
			// would otherwise return true below.
			if (VoiceMailManager?.CurrentUpdateStatus == DatasetManager.UpdateStatus.Updating)
			{
				return false;
			}

			// The unfiltered count includes the All entry, so after an update with zero voicemails
			// the list is [All] and Count is 1, which still enables search.
			if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.SearchableDataset.Name]
				&& _DataFilterCollection.UnfilteredData != null)
			{
				return _DataFilterCollection.UnfilteredData.Count > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowActions.Name])
			{
				return true;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.RefreshContentData.Name])
			{
				// Refresh is blocked only while the loading view is animating.
				return !LoadViewController.Animating;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Open.Name])
			{
				// The remaining commands use the manager's full voicemail count, not the filtered
				// view, and a null manager counts as 0.
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.OpenWith.Name])
			{
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.CopyToComputer.Name])
			{
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ExportAsCSV.Name])
			{
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Copy.Name])
			{
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.SelectAll.Name])
			{
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuOpen.Name])
			{
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuOpenWith.Name])
			{
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuCopyToComputer.Name])
			{
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuExportAsCSV.Name])
			{
				return (VoiceMailManager?.VoiceMails.Count ?? 0) > 0;
			}
			// Commands this controller does not handle are disabled.
			return false;
		}

		/// <summary>
		/// Double-clicking a voicemail behaves like Open.
		/// </summary>
		public override void PerformDoubleAction(ExecutedRoutedEventArgs sender)
		{
			Open(sender);
		}

		/// <summary>
		/// Clears the screen and any pending clipboard copy, then asks the manager to refresh. This
		/// controller is the manager's DatasetManagerDelegate, and the lists are rebuilt in
		/// DatasetManagerUpdateDidEnd.
		/// </summary>
		public override void RefreshData(ExecutedRoutedEventArgs e)
		{
			base.RefreshData(e);

			// Reset the screen to empty
			ScreenData = null;

			// Clear eventual operation in clipboard
			DatasetCopyHelper.ClearClipboardCopyInfo();

			VoiceMailManager?.RefreshContentData(null);
		}

		// MARK: - Dataset actions implementations
		public override void Open(ExecutedRoutedEventArgs sender)
		{
			if (!CheckIfQuickTimeIsInstalled())
			{
				return;
			}

			// With a null view, null == 0 is false, so execution continues and the later ?. calls
			// simply yield no operation.
			if (VoiceMailsCollectionView?.Count == 0)
			{
				return;
			}

			LegacyOperation openOperation = null;

			// With nothing selected, only the first item of the filtered view is opened; otherwise
			// every selected voicemail is opened in one operation.
			if (_VoiceMailsListView.SelectedItems.Count == 0)
			{
				if (VoiceMailsCollectionView?.GetItemAt(0) is VoiceMail firstVoiceMail)
				{
					openOperation = VoiceMailManager?.OpenASync(firstVoiceMail);
				}
			}
			else 
			{
				openOperation = VoiceMailManager?.OpenMultipleASync(_VoiceMailsListView.SelectedItems.ToList<VoiceMail>());
			}

			if (openOperation != null)
			{
				// The Quick Look panel is shown only when an open operation was actually started.
				QuickLookHelper.Instance.ShowQuickLookPannelForOpenOperation(openOperation);
			}
		}

		public override void CopyToComputer(ExecutedRoutedEventArgs sender)
		{
			// The copy covers the selected voicemails, or with no selection every item currently
			// listed, which means the search- and caller-filtered voicemails.
			DeviceContentViewController.CopyToComputerConfirmation confirmation = DeviceContentViewController.CopyToComputerConfirmation.SelectedItems;
			CheckIfQuickTimeIsInstalled();

			if (_VoiceMailsListView.SelectedItems.Count == 0)
			{
				confirmation = DeviceContentViewController.CopyToComputerConfirmation.AllItems;
			}

			List<VoiceMail> items;

			if (confirmation == DeviceContentViewController.CopyToComputerConfirmation.SelectedItems)
			{
				items = _VoiceMailsListView.SelectedItems.ToList<VoiceMail>();
			}
			else if (confirmation == DeviceContentViewController.CopyToComputerConfirmation.AllItems)
			{
				items = _VoiceMailsListView.Items.ToList<VoiceMail>();
			}
			else
			{
				return;
			}

			// Items are captured before the panel opens; the copy starts only when the callback
			// receives the chosen path.
			ShowCopyOpenPanel((string filePath) => {
				VoiceMailManager?.CopyItemsASyncToPath(items, filePath);
			});
		}

		/// <summary>
		/// Same selection rule as CopyToComputer, but writes CSV instead of copying the voicemails.
		/// </summary>
		public override void ExportAsCSV(ExecutedRoutedEventArgs sender)
		{
			DeviceContentViewController.CopyToComputerConfirmation confirmation = DeviceContentViewController.CopyToComputerConfirmation.SelectedItems;
			CheckIfQuickTimeIsInstalled();

			if (_VoiceMailsListView.SelectedItems.Count == 0)
			{
				confirmation = DeviceContentViewController.CopyToComputerConfirmation.AllItems;
			}

			List<VoiceMail> items;

			if (confirmation == DeviceContentViewController.CopyToComputerConfirmation.SelectedItems)
			{
				items = _VoiceMailsListView.SelectedItems.ToList<VoiceMail>();
			}
			else if (confirmation == DeviceContentViewController.CopyToComputerConfirmation.AllItems)
			{
				items = _VoiceMailsListView.Items.ToList<VoiceMail>();
			}
			else
			{
				return;
			}

			ShowCopyOpenPanel((string filePath) => {
				VoiceMailManager?.CopyItemsAsCSVASyncToPath(items, filePath);
			});
		}

		public override void Copy(ExecutedRoutedEventArgs sender)
		{
			CheckIfQuickTimeIsInstalled();

			// With no selection, selecting all is a visible side effect that leaves every listed
			// voicemail highlighted after the copy.
			if (_VoiceMailsListView.SelectedItems.Count == 0)
			{
				_VoiceMailsListView.SelectAll();
			}
			
			List<VoiceMail> items = _VoiceMailsListView.SelectedItems.ToList<VoiceMail>();
			// The clipboard copy gets a callback, so the files are written only when a destination
			// path is supplied.
			DatasetCopyHelper.CopyToClipboard(this, path => VoiceMailManager?.CopyItemsASyncToPath(items, path));
		}

		public override void SelectAll(ExecutedRoutedEventArgs sender)
		{
			_VoiceMailsListView.SelectAll();
		}

		public override void ContextMenuOpen(ExecutedRoutedEventArgs sender)
		{
			Open(sender);
		}

		public override void ContextMenuOpenWith(ExecutedRoutedEventArgs sender)
		{
			OpenWith(sender);
		}

		/// <summary>
		/// Context-menu copy uses the same rule: the selection if there is one, otherwise all
		/// listed items.
		/// </summary>
		public override void ContextMenuCopyToComputer(ExecutedRoutedEventArgs sender)
		{
			CheckIfQuickTimeIsInstalled();

			List<VoiceMail> items;

			if (_VoiceMailsListView.SelectedItems.Count == 0)
			{
				items = _VoiceMailsListView.Items.ToList<VoiceMail>();
			}
			else
			{
				items = _VoiceMailsListView.SelectedItems.ToList<VoiceMail>();
			}

			ShowCopyOpenPanel((string filePath) => {
				VoiceMailManager?.CopyItemsASyncToPath(items, filePath);
			});
		}

		/// <summary>
		/// CSV variant of ContextMenuCopyToComputer with the same item choice.
		/// </summary>
		public override void ContextMenuExportAsCSV(ExecutedRoutedEventArgs sender)
		{
			CheckIfQuickTimeIsInstalled();

			List<VoiceMail> items;

			if (_VoiceMailsListView.SelectedItems.Count == 0)
			{
				items = _VoiceMailsListView.Items.ToList<VoiceMail>();
			}
			else
			{
				items = _VoiceMailsListView.SelectedItems.ToList<VoiceMail>();
			}

			ShowCopyOpenPanel((string filePath) => {
				VoiceMailManager?.CopyItemsAsCSVASyncToPath(items, filePath);
			});
		}

		public bool CheckIfQuickTimeIsInstalled()
		{
			return true;
		}

		// MARK: - Search filter actions
		public override void SearchTextDidChange()
		{
			// Update criteria
			_SearchDataFilterCriteria.ValueToTest = SearchString;

			// Update filter criterias activation
			_SearchDataFilter.FilterCriteriasEnabled = SearchString?.Length > 0;

			// Reset selection match
			if (_CallersSelectionMatch != null)
			{
				// Clearing the caller restriction makes the new search apply to all callers
				// instead of keeping a selection made against the previous results.
				_CallersSelectionMatch.SelectedObjectsToTest = null;
			}

			// Update the data.
			_DataFilterCollection.UpdateDataFilters();

			// Selections are reset before the lists refresh, so neither list keeps a selection
			// from before the search changed.
			_CallersListViewBehavior?.ResetSelection();
			_VoiceMailsListViewBehavior?.ResetSelection();
			_CallersListViewBehavior?.RefreshDisplay();
			_VoiceMailsListViewBehavior?.RefreshDisplay();
		}

		// MARK: - Visuals management
		public void _CallersListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// If the All row is among the selected rows, the restriction is cleared even when
			// other callers are selected too; selecting two real callers restricts the list to
			// exactly those two.
			if (CallersAllLabel != null && _CallersSelectionMatch != null)
			{
				var selectedObjects = _CallersListView.SelectedItems.ToList<VoiceMail>();
				if (selectedObjects.Contains(CallersAllLabel))
				{
					_CallersSelectionMatch.SelectedObjectsToTest = null;
				}
				else {
					_CallersSelectionMatch.SelectedObjectsToTest = selectedObjects;
				}
			}

			// The voicemail list's contents are about to change, so its selection is dropped
			// first.
			_VoiceMailsListViewBehavior?.ResetSelection();

			if (_CallersListViewBehavior != null) {
				// The flag is raised only while UpdateDisplay runs, because that call also
				// refreshes the callers list whose selection is being handled here.
				_CallersListViewBehavior.FreezedRefresh = true;
				UpdateDisplay();
				_CallersListViewBehavior.FreezedRefresh = false;
			}
		}

		private void _VoiceMailsListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			_UpdateStatusText();
		}

		private void _UpdateStatusText() {
			// Builds the status line from the voicemail list; for example, 3 selected rows out of
			// 12 shown give nbSelectedItems "3" and nbDisplayedItems "12".
			StatusText = L10N.Localize("SelectedItemsCount_Info",
					new Dictionary<string, string>
					{
						{ "nbSelectedItems" , _VoiceMailsListView.SelectedItems.Count.ToString() },
						{ "nbDisplayedItems", _VoiceMailsListView.Items.Count.ToString() }
					});
		}

		/// <summary>
		/// Typing in either list jumps by caller name; keys typed on the page itself are forwarded
		/// to the callers list.
		/// </summary>
		private void _VoiceMailViewController_Initialize_TypeSelect(object sender, EventArgs e)
		{
			_CallersListBoxTypeSelectListener = new ListBoxTypeSelectListener<VoiceMail>(_CallersListView)
			{
				ItemValueGetter = (VoiceMail item) => new[] { item.CallerName }
			};
			_VoiceMailsListBoxTypeSelectListener = new ListBoxTypeSelectListener<VoiceMail>(_VoiceMailsListView)
			{
				ItemValueGetter = (VoiceMail item) => new[] { item.CallerName }
			};
			this._DeviceViewControllerTypeSelectListener = new TypeSelectListener<Page>(this)
			{ ForewardEventSelector = (TypeSelectListener listener) => this._CallersListBoxTypeSelectListener };

			Initialized -= _VoiceMailViewController_Initialize_TypeSelect;
		}

		// Perform the initialization of the components.
		private void _VoiceMailViewController_OnInitialized(object sender, EventArgs e)
		{
			// Runs once after InitializeComponent, when the named list views exist. It sets
			// titles, creates the list behaviors, and wires up drag, double-click and context
			// menu.
			Title = L10N.Localize("VoiceMail(PhoneApp)_Label");
			LoadViewController.Title = Title;
			LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetVoicemail");

			SearchPlaceholder = L10N.Localize("SearchPlaceholderVoiceMail_Label");

			if (CallersCollectionView != null)
			{
				// The callers list receives its sorter here, which keeps the All entry first and
				// orders the rest by CallerName.
				_CallersListViewBehavior = new ListViewBehavior(_CallersListView, CallersCollectionView,
					_CallersListViewSorter)
				{
					SelectionChanged = _CallersListView_OnSelectionChanged
				};
			}

			if (VoiceMailsCollectionView != null)
			{
				_VoiceMailsListViewBehavior = new ListViewBehavior(_VoiceMailsListView, VoiceMailsCollectionView,
					_VoiceMailsListViewSorter)
				{
					AllowsEmptySelection = true,
					SelectionChanged = _VoiceMailsListView_OnSelectionChanged
				};
			}

			// Dragging from the callers list drags every voicemail currently listed on the other
			// side, which are the voicemails of the selected callers, not the caller rows.
			_CallersListView.StartDragAction = (listView) =>
			{
				var items = _VoiceMailsListView.Items.ToList<VoiceMail>();

				if (items.Count == 0)
					return;

				DatasetCopyHelper.StartDrag(_CallersListView, new DraggedIcon
				{
					ImageNamed = "SidebarVoiceMailsIcon", ItemsCount = (uint)items.Count
				}, path =>
				{
					CheckIfQuickTimeIsInstalled();
					VoiceMailManager?.CopyItemsASyncToPath(items, path);
				}, DragDropEffects.Copy);
			};

			// Dragging from the voicemail list drags only the selected voicemails; with none
			// selected, no drag starts.
			_VoiceMailsListView.StartDragAction = (listView) =>
			{
				var items = _VoiceMailsListView.SelectedItems.ToList<VoiceMail>();
				if (items.Count == 0)
					return;

				DatasetCopyHelper.StartDrag(_VoiceMailsListView, new DraggedIcon
				{
					ImageNamed = "SidebarVoiceMailsIcon", ItemsCount = (uint)items.Count
				}, path =>
				{
					CheckIfQuickTimeIsInstalled();
					VoiceMailManager?.CopyItemsASyncToPath(items, path);
				}, DragDropEffects.Copy);
			};

			// Passing null is accepted here because PerformDoubleAction hands it to Open, which
			// never reads its argument.
			_VoiceMailsListView.DoubleClickAction = (listView, listViewItem) =>
			{
				PerformDoubleAction(null);
			};

			// The list's context menu is a separate VoiceMailMenuController instance from the one
			// assigned to ActionsMenuController.
			_VoiceMailsListView.ContextMenu = new VoiceMailMenuController();

			DefaultFocusedElement = _CallersListView;

			Initialized -= _VoiceMailViewController_OnInitialized;
		}

		/// <summary>
		/// Starts the manager's update; the lists fill in DatasetManagerUpdateDidEnd.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();

			// Ask the update
			VoiceMailManager?.PerformUpdateRequest();
		}

		public override void WillBeDisplayedByMainWindowController()
		{
		}

		public override void HasBeenDisplayedByMainWindowController()
		{
			base.HasBeenDisplayedByMainWindowController();
		}

		public override void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification)
		{
			// Nothing happens without a manager or an All entry, which means in design mode or
			// when the device has no voicemail manager.
			if (VoiceMailManager is VoiceMailManager voiceMailManager && CallersAllLabel != null)
			{
				// A new list is built, so appending the All entry leaves the manager's own
				// VoiceMails untouched.
				var voiceMails = new List<VoiceMail>(voiceMailManager.VoiceMails) { CallersAllLabel };
				_DataFilterCollection.UnfilteredData = voiceMails;
				UpdateDisplay();
				HideProgressIndicatorHudView();

				// The empty state is decided from the real voicemails, since the data passed to
				// the filters always holds at least the All entry.
				if (voiceMailManager.VoiceMails.Count == 0)
				{
					SetAsEmpty();
				}
			}
		}

		/// <summary>
		/// Filters are recomputed before the lists refresh, and the status text is computed last so
		/// its counts reflect the new items.
		/// </summary>
		public override void UpdateDisplay()
		{
			_DataFilterCollection.UpdateDataFilters();
			_CallersListViewBehavior?.RefreshDisplay();
			_VoiceMailsListViewBehavior?.RefreshDisplay();
			_UpdateStatusText();
		}

		public override string HelpURL()
		{
			return "https://vendor.example/guides/how-to-save-iphone-voicemail-to-your-computer?utm_medium=app";
		}
	}
}
