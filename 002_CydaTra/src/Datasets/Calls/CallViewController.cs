/*
 * Shows an iOS device's call history as two linked lists: callers on the left and their calls on
 * the right. The constructor wraps the device's call manager and builds a chain of data filters
 * over one unfiltered list, which also holds a synthetic "All" caller row. When an update ends,
 * that list is replaced and the filters rerun. Each list view then refreshes through its
 * ListViewBehavior. Selecting callers narrows the calls list, and typing a search clears that
 * narrowing. Commands such as open, copy, export and drag all take either the selected calls or
 * every displayed call, sorted by the calls sorter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using CydaTra.Datasets.BaseClasses;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.Helpers;
using NORSANEX.Data;
using NORSANEX.Data.Generic;
using NORSANEX.Notifications;
using NORSANEX.Helpers;
using NORSANEX;
using ViewKit;

namespace CydaTra.Datasets.Calls
{
    public partial class CallViewController : iOSDeviceContentViewController
    {
        /// <summary>
        /// Null when the device returns no call manager, so every use below goes through the
        /// null-conditional operator.
        /// </summary>
        public CallManager CallManager { get; private set; }

        /// <summary>
        /// View over the callers filter's output, and the source for the callers list behavior; it
        /// stays null in design mode.
        /// </summary>
        public ListCollectionView CallersCollectionView { get; set; }

        /// <summary>
        /// View over the calls filter's output, which never contains the All row.
        /// </summary>
        public ListCollectionView CallsCollectionView { get; set; }

        ListBoxTypeSelectListener _ListBoxTypeSelectListener;

        TypeSelectListener<Page> _DeviceViewControllerTypeSelectListener;

        /// <summary>
        /// Built on the shared search filter with a CallerName selector, and feeds the callers
        /// list.
        /// </summary>
        DataFilter<Call> _CallersDataFilter;

        /// <summary>
        /// Built on the same search filter, then narrowed by two extra criteria set up in the
        /// constructor.
        /// </summary>
        DataFilter<Call> _CallsDataFilter;

        /// <summary>
        /// Holds the callers picked in the left list; when its selected objects are null, it lets
        /// every caller through.
        /// </summary>
        DataFilterCriteriaMatchSelection<Call> _CallersSelectionMatch;

        /// <summary>
        /// Synthetic Call used as the "All" entry of the callers list; it is appended to the
        /// unfiltered data on every update.
        /// </summary>
        public Call CallersAllLabel { get; private set; }

        /// <summary>
        /// Orders the callers list; its only descriptor pins CallersAllLabel to the top.
        /// </summary>
        MultiSortDescriptor<Call> _CallersListViewSorter = new MultiSortDescriptor<Call>();

        /// <summary>
        /// Orders the calls list and also sets the order of every exported, copied or dragged
        /// batch.
        /// </summary>
        MultiSortDescriptor<Call> _CallsListViewSorter = new MultiSortDescriptor<Call>();

        ListViewBehavior _CallersListViewBehavior;

        ListViewBehavior _CallsListViewBehavior;

        //Constructors
        public CallViewController(Device device ) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.CallHistory), device )
        {
            // Everything that needs the device and the filter set is skipped in the designer,
            // which leaves the views and behaviors null.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {

                NORSANEX.CallManager callManager = Device.callManager();
                if (callManager != null)
                {
                    // The controller becomes the manager's delegate, so the end of an update comes
                    // back through DatasetManagerUpdateDidEnd.
                    CallManager = new CallManager(callManager) { DatasetManagerDelegate = this};
                }

                _CallersDataFilter = new DataFilter<Call>(_SearchDataFilter, o => { return o.CallerName; });
                _CallsDataFilter = new DataFilter<Call>(_SearchDataFilter);
                _CallersSelectionMatch = new DataFilterCriteriaMatchSelection<Call>(o => { return o.CallerName; });

                CallersAllLabel = new Call { CallerName = L10N.Localize("All(Filter)_Label") };
                CallersAllLabel.CallerImageNamed = "ContactEveryoneIcon";
                // Joined with OR to the search criterion, so the All row still matches whatever
                // the user types and the callers list keeps it during a search.
                _SearchDataFilter.AddFilterCriteriaCompoundORWithLast(DataFilterCriteriaMatch<Call>.CreateObjectMatch(CallersAllLabel));

                // The calls list must show real calls only, so the All row is excluded there, and
                // the caller selection is applied on top.
                _CallsDataFilter.AddFilterCriteria(DataFilterCriteriaMatch<Call>.CreateDoNotMatchObject(CallersAllLabel));
                _CallsDataFilter.AddFilterCriteria(_CallersSelectionMatch);

                _DataFilterCollection.AddDataFilter(_CallersDataFilter);
                _DataFilterCollection.AddDataFilter(_CallsDataFilter);

                // The comparer puts CallersAllLabel before every other caller, then compares by
                // CallerName; the descriptor is added only if it was created.
                Func<Call, Call, SortDescriptor, int> compareTelephony = SortDescriptor<Call>.NewDescriptorHavingAlwaysFirstClause("CallerName", o => { return o; }, CallersAllLabel);
                if (compareTelephony != null)
                {
                    _CallersListViewSorter.AddDescriptor(new SortDescriptor<Call>(
                                "CallerName", compareTelephony));
                }

                _CallsListViewSorter.AddDescriptor(new SortDescriptor<Call>("Timestamp") { Direction = System.ComponentModel.ListSortDirection.Descending });
                // Ties on Timestamp fall back to CallerName, then Duration, then Address.
                _CallsListViewSorter.AddDefaultDescriptor(new string[] { "CallerName", "Duration", "Address" });

                CallersCollectionView = CollectionViewSource.GetDefaultView(_CallersDataFilter.FilteredData) as ListCollectionView;
                CallsCollectionView = CollectionViewSource.GetDefaultView(_CallsDataFilter.FilteredData) as ListCollectionView;
                ActionsMenuController = new CallMenuController();
            }

            // Both handlers are attached before InitializeComponent so they are in place when
            // initialization completes; each removes itself after running once.
            Initialized += _CallViewController_OnInitialized;
            Initialized += _CallViewController_Initialize_TypeSelect;
            InitializeComponent();

            // Notifications may arrive off the UI thread, so handling is marshalled to the
            // application dispatcher.
            _ArchiveObserver = new GenericObserver(n =>
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() => _ArchiveSelected(n));
            }, iOSDevice.NotificationArchiveHasBeenSelected);
        }

        public override bool ValidateCommand(RoutedCommand command)
        {
            // The base result is not used; this method alone decides.
            base.ValidateCommand(command);
            // While the manager is updating, every command is disabled.
            if (CallManager?.CurrentUpdateStatus == DatasetManager.UpdateStatus.Updating)
            {
                return false;
            }

            // If UnfilteredData is null, this case is skipped and no later branch matches, so the
            // method returns false. Since the All row is always in the unfiltered list, search
            // stays enabled after an update even with zero calls.
            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.SearchableDataset.Name] && _DataFilterCollection.UnfilteredData != null)
            {
                return _DataFilterCollection.UnfilteredData.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowActions.Name])
            {
                return true;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.RefreshContentData.Name])
            {
                // Refresh is refused while the loading view is animating.
                return !(LoadViewController.Animating);
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Open.Name])
            {
                // With no manager, null > 0 evaluates to false, so the command is disabled.
                return (CallManager?.Calls.Count > 0);
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.OpenWith.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.CopyToComputer.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ExportAsCSV.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ExportAsXLS.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Copy.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.SelectAll.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuOpen.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuOpenWith.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuCopyToComputer.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuExportAsCSV.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            else if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuExportAsXLS.Name])
            {
                return CallManager?.Calls.Count > 0;
            }
            return false;
        }

        public override void PerformDoubleAction(ExecutedRoutedEventArgs sender)
        {
            Open(sender);
        }
        public override void RefreshData(ExecutedRoutedEventArgs e)
        {
            base.RefreshData(e);
            ScreenData = null;
            DatasetCopyHelper.ClearClipboardCopyInfo();
            CallManager?.RefreshContentData(e);
        }

        /// <summary>
        /// With nothing selected, the first row of the calls view is opened. Otherwise the whole
        /// selection is opened in sorter order, and QuickLook is shown for the resulting operation.
        /// </summary>
        public override void Open(ExecutedRoutedEventArgs sender)
        {
            LegacyOperation operation = null;
            if (CallsCollectionView?.Count == 0)
            {
                return;
            }
            if (_CallsListView.SelectedItems.Count == 0)
            {
                if (CallsCollectionView?.GetItemAt(0) is NORSANEX.Call call)
                {
                    operation = CallManager?.OpenASync(call);
                }
            }
            else
            {
                operation = CallManager?.OpenMultipleASync(_SortedCallsFromSelection(_CallsListView.SelectedItems.ToList<Call>()));
            }
            CydaTra.QuickLook.QuickLookHelper.Instance.ShowQuickLookPannelForOpenOperation(operation);
        }

        /// <summary>
        /// More than one selected call exports just the selection. Zero or one selected exports
        /// every call shown in the list: with 1 of 40 rows selected, all 40 are copied.
        /// </summary>
        public override void CopyToComputer(ExecutedRoutedEventArgs sender)
        {
            List<Call> selectedItems;
            var behavior = CopyToComputerConfirmation.SelectedItems;
            if (_CallsListView.SelectedItems.Count > 1)
            {
                behavior = CopyToComputerConfirmation.SelectedItems;
            }
            else
            {
                behavior = CopyToComputerConfirmation.AllItems;
            }
            if (behavior == CopyToComputerConfirmation.SelectedItems)
            {
                selectedItems = _SortedCallsFromSelection(_CallsListView.SelectedItems.ToList<Call>());
            }
            else if (behavior == CopyToComputerConfirmation.AllItems)
            {
                selectedItems = _CallsListView.Items.ToList<Call>();
            }
            else
            {
                return;
            }

            // The captured list is written only once the copy panel supplies a destination path.
            void exportAction(string filePath)
            {
                CallManager?.CopyItemsASyncToPath(selectedItems, filePath);
            }

            ShowCopyOpenPanel(exportAction);
        }

        public override void ExportAsCSV(ExecutedRoutedEventArgs sender)
        {
            // CSV export takes the same path as CopyToComputer, including its selection rule.
            CopyToComputer(sender);
        }

        /// <summary>
        /// Uses the same selection rule as CopyToComputer: more than one selected means the
        /// selection, otherwise every displayed call, written through the XLS exporter.
        /// </summary>
        public void ExportAsXLS(ExecutedRoutedEventArgs sender)
        {
            List<Call> selectedItems;
            var behavior = CopyToComputerConfirmation.SelectedItems;
            if (_CallsListView.SelectedItems.Count > 1)
            {
                behavior = CopyToComputerConfirmation.SelectedItems;
            }
            else
            {
                behavior = CopyToComputerConfirmation.AllItems;
            }
            if (behavior == CopyToComputerConfirmation.SelectedItems)
            {
                selectedItems = _SortedCallsFromSelection(_CallsListView.SelectedItems.ToList<Call>());
            }
            else if (behavior == CopyToComputerConfirmation.AllItems)
            {
                selectedItems = _CallsListView.Items.ToList<Call>();
            }
            else
            {
                return;
            }
            void exportAction(string filePath)
            {
                CallManager?.ExportItemsAsXLSASync(selectedItems, filePath);
            }

            ShowCopyOpenPanel(exportAction);
        }

        /// <summary>
        /// An empty selection is first turned into select-all, so the whole displayed list is
        /// copied.
        /// </summary>
        public override void Copy(ExecutedRoutedEventArgs sender)
        {
            if (_CallsListView.SelectedItems.Count == 0)
            {
                _CallsListView.SelectAll();
            }
            var calls = _SortedCallsFromSelection(_CallsListView.SelectedItems.ToList<Call>());

            // The number of calls is passed to the license check. Clipboard work happens only when
            // the callback reports a valid license.
            LicensingHelper.VerifyLicenseAndShowTrialScreen(Device, "CallHistory", calls.Count, this.Dispatcher, (status) =>
            {
                if (status == LicensingHelper.LicenseStatus.Valid)
                {
                    // Places a file promise on the clipboard; the calls are written only when a
                    // path is provided.
                    DatasetCopyHelper.CopyToClipboard(this, path =>
                    {
                        CallManager?.CopyItemsASyncToPath(calls, path);
                    });

                    // A CSV text version is built synchronously and added as clipboard text only
                    // when the export succeeds.
                    var operation = CallManager?.ExportItemsAsCSVSync(calls);
                    if (operation?.OperationStatus == LegacyOperation.Status.StatusSuccess)
                    {
                        DatasetCopyHelper.CopyTextToClipboard(this, operation.StringResult);
                    }
                }
            }); ;
        }

        public override void SelectAll(ExecutedRoutedEventArgs sender)
        {
            _CallsListView.SelectAll();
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
        /// Unlike CopyToComputer, a single selected call is exported on its own. With no selection,
        /// the user is asked, and anything other than AllItems cancels.
        /// </summary>
        public override void ContextMenuCopyToComputer(ExecutedRoutedEventArgs sender)
        {
            List<Call> selectedItems;
            if (_CallsListView.SelectedItems.Count == 0)
            {
                if (ShowCopyConfirmationAlertSheetAllOrNothing() != CopyToComputerConfirmation.AllItems)
                {
                    return;
                }

                selectedItems = _CallsListView.Items.ToList<Call>();
            }
            else
            {
                selectedItems = _SortedCallsFromSelection(_CallsListView.SelectedItems.ToList<Call>());
            }

            void exportAction(string filePath)
            {
                CallManager?.CopyItemsASyncToPath(selectedItems, filePath);
            }

            ShowCopyOpenPanel(exportAction);
        }

        public override void ContextMenuExportAsCSV(ExecutedRoutedEventArgs sender)
        {
            ContextMenuCopyToComputer(sender);
        }

        /// <summary>
        /// Same selection and confirmation rule as ContextMenuCopyToComputer, but written as XLS.
        /// </summary>
        public override void ContextMenuExportAsXLS(ExecutedRoutedEventArgs sender)
        {
            List<Call> selectedItems;
            if (_CallsListView.SelectedItems.Count == 0)
            {
                if (ShowCopyConfirmationAlertSheetAllOrNothing() != CopyToComputerConfirmation.AllItems)
                {
                    return;
                }

                selectedItems = _CallsListView.Items.ToList<Call>();
            }
            else
            {
                selectedItems = _SortedCallsFromSelection(_CallsListView.SelectedItems.ToList<Call>());
            }
            void exportAction(string filePath)
            {
                CallManager?.ExportItemsAsXLSASync(selectedItems, filePath);
            }

            ShowCopyOpenPanel(exportAction);
        }

        /// <summary>
        /// Works on a copy, so the caller's list is left unchanged. The output follows the calls
        /// list order (newest first) rather than the order in which rows were clicked.
        /// </summary>
        List<Call> _SortedCallsFromSelection(List<Call> calls)
        {
            List<Call> sortedCalls = new List<Call>(calls);
            sortedCalls.Sort((c1, c2) =>
            {
                return _CallsListViewSorter.Compare(c1, c2);
            });

            return sortedCalls;
        }

        public void _CallersListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedCallsCallers = _CallersListView.SelectedItems.ToList<Call>();
            var callersAllLabel = CallersAllLabel;
            if (_CallersSelectionMatch != null && callersAllLabel != null)
            {
                // Picking the All row, even alongside other callers, clears the caller restriction
                // so calls from every caller are shown.
                _CallersSelectionMatch.SelectedObjectsToTest = (selectedCallsCallers.Contains(callersAllLabel) ? null : selectedCallsCallers);
            }
            // Rows selected in the calls list may no longer be visible under the new caller
            // filter, so that selection is reset.
            _CallsListViewBehavior?.ResetSelection();
            if (_CallersListViewBehavior != null)
            {
                // The callers list's refresh is held during UpdateDisplay, because its own
                // selection just triggered this update.
                _CallersListViewBehavior.FreezedRefresh = true;
                UpdateDisplay();
                _CallersListViewBehavior.FreezedRefresh = false;
            }
        }

        void _CallsListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _UpdateStatusText();
        }

        GenericObserver _ArchiveObserver { get; set; }

        void _ArchiveSelected(Notification notification)
        {
            iOSDevice device = notification.Sender as iOSDevice;
            // The archive notification is shared by all devices, so only one sent by this
            // controller's device aborts its update.
            if ((device == null) || (device != Device))
            {
                return;
            }
            CallManager?.AbortUpdateRequest();
        }

        public override void SearchTextDidChange()
        {
            _SearchDataFilterCriteria.ValueToTest = SearchString;
            // An empty or null search disables the search criteria, so every row matches.
            _SearchDataFilter.FilterCriteriasEnabled = (SearchString?.Length > 0);
            if (_CallersSelectionMatch != null)
            {
                // A new search drops the caller narrowing, and the calls list shows matches from
                // every caller.
                _CallersSelectionMatch.SelectedObjectsToTest = null;
            }

            _DataFilterCollection.UpdateDataFilters();

            _CallersListViewBehavior?.ResetSelection();
            _CallsListViewBehavior?.ResetSelection();

            _CallersListViewBehavior?.RefreshDisplay();
            _CallsListViewBehavior?.RefreshDisplay();
        }


        #region OnInitialized
        void _CallViewController_OnInitialized(object sender, EventArgs e)
        {
            Title = L10N.Localize("CallHistory_Title");
            LoadViewController.Title = Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetPhone");
            SearchPlaceholder = L10N.Localize("SearchPlaceholderCallHistory_Label");

            // The behaviors are created only when the views exist, which is not the case in design
            // mode.
            var callersCollectionView = this.CallersCollectionView;
            if (callersCollectionView != null)
            {
                _CallersListViewBehavior = new ListViewBehavior(_CallersListView, callersCollectionView, _CallersListViewSorter)
                {
                    SelectionChanged = _CallersListView_OnSelectionChanged
                };
            }

            var callsCollectionView = this.CallsCollectionView;
            if (callsCollectionView != null)
            {
                _CallsListViewBehavior = new ListViewBehavior(_CallsListView, callsCollectionView, _CallsListViewSorter)
                {
                    AllowsEmptySelection = true,
                    SelectionChanged = _CallsListView_OnSelectionChanged
                };
            }

            // Dragging from the callers list carries every call currently shown in the calls list,
            // which means the selected callers' calls, not the caller rows themselves.
            _CallersListView.StartDragAction = (listView) =>
            {
                var calls = _CallsDataFilter?.FilteredData;
                if (calls == null || calls.Count == 0)
                {
                    return;
                }

                // Snapshotted at drag start, so later filter changes do not alter what is dropped;
                // sorting waits until a drop path is given.
                var selectedItems = new List<Call>(calls);

                DatasetCopyHelper.StartDrag(_CallersListView, new DraggedIcon { ImageNamed = "DatasetPhone", ItemsCount = (uint)selectedItems.Count }, path =>
                {
                    CallManager?.CopyItemsASyncToPath(_SortedCallsFromSelection(selectedItems), path);
                }, System.Windows.DragDropEffects.Copy);
            };

            _CallsListView.StartDragAction = (listView) =>
            {
                var selectedItems = _CallsListView.SelectedItems.ToList<Call>();
                if (selectedItems.Count == 0)
                {
                    return;
                }

                DatasetCopyHelper.StartDrag(_CallsListView, new DraggedIcon { ImageNamed = "DatasetPhone", ItemsCount = (uint)selectedItems.Count }, path =>
                {
                    CallManager?.CopyItemsASyncToPath(_SortedCallsFromSelection(selectedItems), path);
                }, System.Windows.DragDropEffects.Copy);
            };

            // A double click takes the same path as the double action, which opens the selection
            // or the first call.
            _CallsListView.DoubleClickAction = (listView, item) =>
            {
                PerformDoubleAction(null);
            };

            _CallsListView.ContextMenu = new CallMenuController();
            DefaultFocusedElement = _CallersListView;
            Initialized -= _CallViewController_OnInitialized;
        }
        #endregion

        public override List<DatasetToolbarButton> ToolbarButtons()
        {
            return new List<DatasetToolbarButton>
            {
                new DatasetToolbarButton
                (
                    L10N.Localize("Export_UserAction"),
                    UISymbols.Export_Stroke_Template,

                    new List<DatasetToolbarButton>
                    {
                        new DatasetToolbarButton(L10N.Localize("ExportToXLS_UserAction"), ApplicationCommands.Shared.ExportAsXLS),
                        new DatasetToolbarButton(L10N.Localize("ExportToCSV_UserAction"), ApplicationCommands.Shared.ExportAsCSV)
                    }
                )
            };
        }

        public override void LoadData()
        {
            base.LoadData();
            CallManager?.PerformUpdateRequest();
        }

        public override void WillBeDisplayedByMainWindowController()
        {
        }

        public override void HasBeenDisplayedByMainWindowController()
        {
            base.HasBeenDisplayedByMainWindowController();
        }

        /// <summary>
        /// Receives the end of a manager update. A null call list leaves the current display
        /// untouched.
        /// </summary>
        public override void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification)
        {
            if (CallManager?.Calls == null)
            {
                return;
            }

            // Every update builds a new list with the All row appended. For example, 3 calls give
            // 4 unfiltered items: the callers list gets the All row plus the callers, while the
            // calls list gets just the 3 calls.
            List<Call> calls = new List<Call>(CallManager.Calls) { };
            var callersAllLabel = CallersAllLabel;
            if (callersAllLabel != null)
            {
                calls.Add(callersAllLabel);
            }
            _DataFilterCollection.UnfilteredData = calls;
            UpdateDisplay();
            HideProgressIndicatorHudView();

            // Counted from the manager's own list, so the appended All row does not count and an
            // empty history still shows as empty.
            if (CallManager.Calls.Count == 0)
            {
                SetAsEmpty();
            }
        }

        /// <summary>
        /// Filters have to run before the views refresh, and the status text is read from the list
        /// afterwards.
        /// </summary>
        public override void UpdateDisplay()
        {
            _DataFilterCollection.UpdateDataFilters();
            _CallersListViewBehavior?.RefreshDisplay();
            _CallsListViewBehavior?.RefreshDisplay();
            _UpdateStatusText();
        }

        public override string HelpURL()
        {
            return "https://help.example/guides/how-to-transfer-call-history-call-logs-from-iphone-to-a-mac-or-pc-computer?utm_medium=app";
        }

        /// <summary>
        /// Both counts come from the calls list view, for example 2 selected out of 40 displayed.
        /// </summary>
        void _UpdateStatusText()
        {
            this.StatusText = L10N.Localize("SelectedItemsCount_Info", new Dictionary<string, string>() { { "nbSelectedItems", _CallsListView.SelectedItems.Count.ToString() }, { "nbDisplayedItems", _CallsListView.Items.Count.ToString() } });
        }

        void _CallViewController_Initialize_TypeSelect(object sender, EventArgs e)
        {
            // Typing over the callers list jumps to a caller by matching typed text against
            // CallerName.
            this._ListBoxTypeSelectListener = new ListBoxTypeSelectListener<Call>(this._CallersListView, 600d)
            {
                ItemValueGetter = (item) => { return new string[] { item.CallerName }; }
            };

            // Key input received by the page is passed on to the callers list listener, so typing
            // works wherever focus is within the page.
            this._DeviceViewControllerTypeSelectListener = new TypeSelectListener<Page>(this, 600d)
            {
                ForewardEventSelector = (listener) => { return this._ListBoxTypeSelectListener; }
            };

            this.Initialized -= _CallViewController_Initialize_TypeSelect;
        }
    }
}
