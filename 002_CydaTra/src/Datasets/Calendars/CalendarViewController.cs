/*
 * Shows the events of all of a device's calendar stores as one list grouped by day, and lets the
 * user copy, export or drag them out. The constructor connects the device's calendar manager to
 * three export delegates and builds a collection view over CalendarEvents. After each successful
 * load, DefaultSuccessCallback enables every calendar, refills CalendarEvents in start-time order,
 * resets the date range picker and reapplies the filter. The filter combines the event's enabled
 * flag, the declined and recurrence check boxes, the date range and the search text, and it is
 * rebuilt whenever any of these changes. Export commands and drag-out both go through the manager
 * delegates. Copy puts the selection's CSV text on the clipboard after a license check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using ApplicationCommands = CydaTra.ApplicationCommands;
using NORSANEX;
using DateTime = System.DateTime;
using Functional;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.UICustom.DateRangePicker;
using CydaTra.UICustom.DialogBox;
using ViewKit;
using BetterDP;

namespace CydaTra.Datasets.Calendars
{
    /// <summary>
    /// Logique d'interaction pour CalendarViewController.xaml
    /// </summary>
    public partial class CalendarViewController : ModernManagerDatasetViewController<NORSANEX.Calendar, CalendarManager>
    {
        /// <summary>
        /// Answers from the all-or-selected dialog. Each value is passed as a dialog button id and
        /// the returned id is cast back to it.
        /// </summary>
        enum CopyToComputerConfirmation
        {
            Cancel,
            SelectedItems,
            AllItems
        }

        /// <summary>
        /// Flattened events from every store and calendar, and the source of EventsCollectionView.
        /// Its contents are replaced on each successful load.
        /// </summary>
        public ObservableCollection<CalendarEvent> CalendarEvents { get; set; }

        /// <summary>
        /// Becomes a dependency property through the DP attribute, which the static constructor
        /// registers. The view holds the day grouping and the filter that _Filter sets.
        /// </summary>
        [DP]
        public ICollectionView EventsCollectionView { get => this.Get<ICollectionView>(); set => this.Set(value); }

        /// <summary>
        /// Inclusive bounds compared against each event's StartDate.Date. They are set by the date
        /// range picker.
        /// </summary>
        DateTime _dateFilterFrom;
        DateTime _dateFilterTo;
        
        
        /// <summary>
        /// Registers the DP-marked properties once for the type, before any instance is created.
        /// </summary>
        static CalendarViewController()
        {
            DP.InitializeProperties(typeof(CalendarViewController));
        }

        public CalendarViewController(NORSANEX.Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Calendars), device)
        {
            InitializeComponent();

            SortBy(nameof(NORSANEX.Calendar.Name), ListSortDirection.Ascending);
            HasSearchFeature = true;
            HasRefreshFeature = true;
            ShowEmptyScreen = true;

            Title = L10N.Localize("Calendar(App)_Label");
            LoadViewController.Title = Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetCalendar");
            SearchPlaceholder = L10N.Localize("SearchPlaceholderCalendar_Label");

            CalendarManager manager;

            // If the device is not an iOSDevice or has no calendar manager, Manager and the three
            // delegates stay null. The export commands then do nothing and dragging never starts.
            if ((manager = (device as iOSDevice)?.calendarManager()) != null)
            {
                Manager = manager;
                // Each delegate wraps the events in a CalendarEvent_ObjectVector and returns the
                // manager's operation. Callers start it with runASync.
                ManagerCopyToComputerAction = (items, path) => manager.copyToComputer(new CalendarEvent_ObjectVector(items), path).unsafePointer();
                ManagerExportToXLSAction = (items, path) => manager.exportAsCalendarEventsXLS(new CalendarEvent_ObjectVector(items), path).unsafePointer();
                ManagerExportToCSVAction = (items, path) => manager.exportAsCalendarEventsCSV(new CalendarEvent_ObjectVector(items), path).unsafePointer();
            }
            
            CalendarEvents = new ObservableCollection<CalendarEvent>();
            EventsCollectionView = CollectionViewSource.GetDefaultView(CalendarEvents);
            // Groups events by their DayHeader value. Because CalendarEvents is sorted by start
            // time, the groups appear in time order.
            EventsCollectionView.GroupDescriptions.Add(new PropertyGroupDescription("DayHeader"));

            _InitializeDragAndDrop();
        }

        public override List<DatasetToolbarButton> ToolbarButtons()
        {
            // One Export button with a submenu of three commands. The third reuses the Export
            // label but runs CopyToComputer.
            return new List<DatasetToolbarButton>
            {
                new DatasetToolbarButton(
                    L10N.Localize("Export_UserAction"),
                    UISymbols.Export_Stroke_Template,
                    new List<DatasetToolbarButton>{
                        new DatasetToolbarButton(L10N.Localize("ExportToXLS_UserAction"), ApplicationCommands.Shared.ExportAsXLS),
                        new DatasetToolbarButton(L10N.Localize("ExportToCSV_UserAction"), ApplicationCommands.Shared.ExportAsCSV),
                        new DatasetToolbarButton(L10N.Localize("Export_UserAction"), ApplicationCommands.Shared.CopyToComputer)
                    }
                )
            };
        }

        public override ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback()
        {
            return () =>
            {
                // The base callback runs first so that Items holds the freshly loaded stores
                // before they are flattened.
                base.DefaultSuccessCallback()();

                foreach (var store in Items)
                {
                    foreach (var calendar in store.Calendars)
                    {
                        // Every calendar of every store is enabled again after each load, so any
                        // earlier enabled state is discarded.
                        calendar.Enabled = true;
                    }
                }

                // Flattens stores, then calendars, then events into one sequence ordered by
                // ascending start timestamp.
                var allEvents = from store in Items
                    from calendar in store.Calendars
                    from e in calendar.Events
                    orderby e.startDateTimestamp() ascending
                    select e;

                CalendarEvents.Clear();

                CalendarEvents.AddRange(allEvents.ToList());

                // The picker is reset after every load, so the visible range returns to today
                // through one year ahead.
                _InitializeDateRangePicker();
                _Filter();
            };
        }

        public void Copy(ExecutedRoutedEventArgs e)
        {
            string textToCopy = "";
            var itemsCSV = new List<string>();

            // Each selected event becomes one CSV line, and the lines are joined with newlines.
            foreach (CalendarEvent evt in CalendarEventsView.SelectedItems.CompactMap<CalendarEvent>())
            {
                itemsCSV.Add(evt.asCsvString());
            }

            textToCopy = String.Join("\n", itemsCSV);

            // With no lines nothing happens. Otherwise the license check receives the selected
            // count, and the clipboard is written only when the status is Valid.
            if (textToCopy.Length > 0)
            {

                var items = CalendarEventsView.SelectedItems;
                LicensingHelper.VerifyLicenseAndShowTrialScreen(Device,
                      "Calendars",
                    items.Count,
                    Dispatcher, (status) =>
                    {
                        if (status == LicensingHelper.LicenseStatus.Valid)
                        {
                            DatasetCopyHelper.CopyTextToClipboard(null, textToCopy);
                        }
                    });
            }
        }

        public void SelectAll(ExecutedRoutedEventArgs e)
        {
            CalendarEventsView.SelectAll();
        }

        public override bool ValidateCommand(RoutedCommand command)
        {
            // Every command is refused until the manager has loaded once. With no Manager, the
            // null-conditional comparison is false and checking continues.
            if (Manager?.loadState() == ModernDatasetManager.LoadState.NeverLoaded) return false;

            if (command.Name == ApplicationCommands.Shared.SelectAll.Name) return true;
            // Copy needs a selection. The three export commands need at least one displayed item,
            // which means the count after filtering.
            if (command.Name == ApplicationCommands.Shared.Copy.Name) return CalendarEventsView.SelectedItems.Count > 0;
            if (command.Name == ApplicationCommands.Shared.CopyToComputer.Name || command.Name == ApplicationCommands.Shared.ExportAsCSV.Name || command.Name == ApplicationCommands.Shared.ExportAsXLS.Name) return CalendarEventsView.Items.Count > 0;

            return base.ValidateCommand(command);
        }

        void _InitializeDateRangePicker()
        {
            // The value is midnight at the start of today. The initial range runs from today to
            // the same date one year later, and the selectable limit runs from the file-time epoch
            // to five years ahead.
            var endOfToday = DateTime.Now.Date;
            _dateFilterFrom = endOfToday;
            _dateFilterTo = endOfToday.AddYears(1);

            _EventsDateRangePicker.SetValues(endOfToday, endOfToday.AddYears(1));
            _EventsDateRangePicker.SetLimits(DateTime.FromFileTime(0), endOfToday.AddYears(5));
            // When the picker changes, the new bounds are stored and the list is refiltered.
            _EventsDateRangePicker.SetOnDateChangedCallback((from, to) => {
                _dateFilterFrom = from;
                _dateFilterTo = to;

                _Filter();
            });
        }

        void _Filter()
        {
            // Assigning a new predicate makes the view re-evaluate every item. The predicate reads
            // the check boxes, the date fields and the search text at evaluation time.
            EventsCollectionView.Filter = (o) =>
            {
                if (!(o is CalendarEvent calendarEvent) || !calendarEvent.Enabled) return false;

                // Only an explicit unchecked state hides an item; a null (indeterminate) check box
                // still shows declined or repeated events.
                if (calendarEvent.IsDeclined && DisplayDeclinedCheckBox.IsChecked == false) return false;
                if (calendarEvent.IsRepeated && DisplayRecurrencesCheckBox.IsChecked == false) return false;

                // Only the date part is compared, so an event starting late on the last day of the
                // range is still shown.
                if (calendarEvent.StartDate.Date < _dateFilterFrom) return false;
                if (calendarEvent.StartDate.Date > _dateFilterTo) return false;
                
                // The match is a case-insensitive substring test against FullTextSearchIndex. An
                // empty search, or one made only of spaces, matches every event.
                if (SearchString != null) {
                    var searchString = SearchString.ToLower().Trim();
                    if (SearchString.Length > 0 && !calendarEvent.FullTextSearchIndex.ToLower().Trim().Contains(searchString)) return false;
                }

                return true;
            };

            // The status counts are refreshed after every filter change.
            UpdateStatusText();
        }

        /// <summary>
        /// Routed handler that refilters. It ignores its sender and arguments.
        /// </summary>
        void _FilterChanged(object sender, RoutedEventArgs e)
        {
            _Filter();
        }

        /// <summary>
        /// Returns no values because search runs over events in _Filter, not over calendars in the
        /// base class.
        /// </summary>
        public override string[] SearchableValuesForItem(NORSANEX.Calendar o)
        {
            return new string[0];
        }

        public override void SearchTextDidChange()
        {
            _Filter();
        }

        /// <summary>
        /// These are set in the constructor only when a calendar manager exists. A null delegate
        /// makes its command handler do nothing, and a null copy delegate also blocks dragging.
        /// </summary>
        public Func<List<CalendarEvent>, string, Operation> ManagerCopyToComputerAction { get; set; }
        public Func<List<CalendarEvent>, string, Operation> ManagerExportToCSVAction { get; set; }
        public Func<List<CalendarEvent>, string, Operation> ManagerExportToXLSAction { get; set; }

        CopyToComputerConfirmation _ShowCopyConfirmationAlertSheetAllOrSelected()
        {
            var response = (CopyToComputerConfirmation?)DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("ConfirmSelection_Title"), L10N.Localize("WhatWouldYouLikeToCopy_Info"), "",
                DialogKind.Question, new List<DialogButton>
                {
                    new DialogButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel, (int)CopyToComputerConfirmation.Cancel),
                    new DialogButton(L10N.Localize("AllItems_UserReply"), DialogButton.Behavior.Normal, (int)CopyToComputerConfirmation.AllItems),
                    new DialogButton(L10N.Localize("OnlySelectedItems_UserReply"), DialogButton.Behavior.Default, (int)CopyToComputerConfirmation.SelectedItems)
                });

            // A dialog closed without pressing a button returns null, which is treated as Cancel.
            return (CopyToComputerConfirmation)(response ?? CopyToComputerConfirmation.Cancel);
        }

        void _Export(Func<List<CalendarEvent>, string, Operation> manager)
        {
            List<CalendarEvent> itemsToExport;

            var response = CopyToComputerConfirmation.AllItems;
            // The dialog appears only when the selected count differs from the displayed count.
            // When every displayed item is selected, all items are exported without asking.
            if (CalendarEventsView.SelectedItems.Count != CalendarEventsView.Items.Count) response = _ShowCopyConfirmationAlertSheetAllOrSelected();

            if (response == CopyToComputerConfirmation.SelectedItems)
            {
                itemsToExport = new List<CalendarEvent>(CalendarEventsView.SelectedItems.Cast<CalendarEvent>());
            }
            else if (response == CopyToComputerConfirmation.AllItems)
            {
                itemsToExport = new List<CalendarEvent>(CalendarEventsView.Items.Cast<CalendarEvent>());
            }
            else return;

            // The chosen destination is passed to the delegate and the resulting operation runs
            // asynchronously. A null operation is skipped.
            ShowChooseDestinationPanel(destination => manager(itemsToExport, destination)?.runASync());
        }

        #region CydaTra Commands
        public void ExportAsCSV(ExecutedRoutedEventArgs e)
        {
            if (ManagerExportToCSVAction != null) _Export(ManagerExportToCSVAction);
        }

        public void ExportAsXLS(ExecutedRoutedEventArgs e)
        {
            if (ManagerExportToXLSAction != null) _Export(ManagerExportToXLSAction);
        }

        public void CopyToComputer(ExecutedRoutedEventArgs e)
        {
            if (ManagerCopyToComputerAction != null) _Export(ManagerCopyToComputerAction);
        }
        #endregion

        #region Drag & Drop

        string _DragIconName { get { return "com.apple.mobilecal"; } }
        bool _DragStarted { get; set; }
        bool _Dragging { get; set; }

        void _InitializeDragAndDrop()
        {
            CalendarEventsView.SelectionChanged += (o, a) => UpdateStatusText();

            CalendarEventsView.PreviewMouseLeftButtonDown += (o, a) => _OnPreviewMouseLeftButtonDown(o, a);
            CalendarEventsView.MouseLeftButtonUp += (o, a) =>
            {
                _Dragging = false;
                _DragStarted = false;
            };
            CalendarEventsView.MouseMove += (o, a) => _OnMouseMove();
        }

        void _OnPreviewMouseLeftButtonDown(object o, MouseButtonEventArgs a)
        {
            // Clicks that do not land inside a list item are ignored.
            if (!(ItemsControl.ContainerFromElement(CalendarEventsView, a.OriginalSource as DependencyObject) is ListBoxItem item)) return;
            if (!(item.DataContext is CalendarEvent calendarEvent)) return;

            // A single click on an already selected event is marked handled so the selection is
            // not reduced to that one item, which keeps a multi-item selection for dragging.
            // Double clicks pass through.
            if (CalendarEventsView.SelectedItems.Contains(calendarEvent) && a.ClickCount < 2) a.Handled = true;
            _DragStarted = false;
            // Arms a possible drag. Releasing the mouse button clears both flags.
            _Dragging = true;
        }

        void _OnMouseMove()
        {
            if (ManagerCopyToComputerAction == null) return;
            if (!_Dragging) return;
            // _DragStarted limits each button press to a single drag.
            if (_DragStarted) return;

            _DragStarted = true;


            // Takes a snapshot of the selection when the drag begins. It is copied once the drop
            // path is known.
            var items = new List<CalendarEvent>(CalendarEventsView.SelectedItems.Cast<CalendarEvent>());

            DatasetCopyHelper.StartDrag(CalendarEventsView, new DraggedIcon() { ImageNamed = _DragIconName, ItemsCount = (uint)items.Count }, (path) =>
            {
                ManagerCopyToComputerAction(items, path)?.runASync();
            }, DragDropEffects.Copy);
        }

        protected override void UpdateStatusText()
        {
            // Shows the selected count and the displayed (filtered) count.
            StatusText = L10N.Localize("SelectedItemsCount_Info", new Dictionary<string, string>() {{"nbSelectedItems", CalendarEventsView.SelectedItems.Count.ToString()}, { "nbDisplayedItems", CalendarEventsView.Items.Count.ToString()}});
        }

        #endregion
        public override string HelpURL() => "https://guides.example/how-to-export-iphone-calendar-to-csv-or-ical?utm_medium=app";
    }
}
