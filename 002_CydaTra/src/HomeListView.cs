/*
 * A WPF list of device items that adds checkbox-style multi-selection, a three-state select-all
 * value, click-to-sort column headers and context-menu gating on top of ViewKit.ListView. Items
 * are SelectableDeviceItem objects read from an ICollectionView ItemsSource, and selection lives
 * in each item's IsSelected flag. Bulk changes set IsUpdatingSelection so that
 * DeviceItemsSelectionChanged does its work once at the end: it recomputes SelectAllCheckboxState
 * and invokes OnSelectableDeviceSelectionChanged. A plain click, with nothing selected and neither
 * Control nor Shift held, opens the clicked device instead of selecting it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BetterDP;
using ViewKit;

namespace CydaTra {
    public partial class HomeListView : ViewKit.ListView {

        static HomeListView() {
            // Runs once for the type, before any instance exists, so the [DP]-marked properties
            // below are set up before their Get and Set calls run.
            DP.InitializeProperties(typeof(HomeListView));
        }

        public HomeListView() {

            Loaded += ViewDidLoad;
            // Once loaded, the select-all state is recomputed so that it reflects items that were
            // already marked selected in the source.
            Loaded += ViewDidAppear;
            MouseUp += OnMouseUp;
            // Header clicks are routed events that bubble up from each GridViewColumnHeader, so
            // one handler on the list covers every column.
            AddHandler(GridViewColumnHeader.ClickEvent, new RoutedEventHandler(ColumnHeader_Click));
        }

        private void ViewDidAppear(object sender, RoutedEventArgs e) {

            UpdateSelectAllCheckboxState();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
            // Properties are matched by name, and both appearance and enabled state change column
            // text colours; every column must be a HomeGridViewColumn, because the cast below
            // throws InvalidCastException otherwise.
            if (e.Property.Name == "Appearance" || e.Property.Name == "IsEnabled") {
                if (View is GridView gridView) {
                    foreach (GridViewColumn c in gridView.Columns) {
                        ((HomeGridViewColumn)c).UpdateForegroundColor();
                    }
                }
            }
        }

        #region Select All

        /// <summary>
        /// True when every selectable item is selected, false when none are, and null
        /// (indeterminate) otherwise, as computed by UpdateSelectAllCheckboxState.
        /// </summary>
        [DP(DefaultValue = false)]
        public bool? SelectAllCheckboxState {
            get => this.Get<bool?>();
            set => this.Set(value);
        }

        [DP]
        public bool DrawColumnSeparators {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        /// <summary>
        /// Set to true only while the pointer is over the select-all checkbox, through the two
        /// handlers below.
        /// </summary>
        [DP]
        public bool HighlightAllItems {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        private void SelectAllCheckbox_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            HighlightAllItems = true;
        }

        private void SelectAllCheckbox_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HighlightAllItems = false;
        }

        #endregion

        /// <summary>
        /// Anchor row for Shift-click ranges; -1 means there is no anchor. It is updated after each
        /// selection-mode click and reset by DeselectAllDeviceItems.
        /// </summary>
        private int LastSelectedRowIndex = -1;

        protected override void OnMouseUpAt(int rowIndex, ListViewItem listViewItem)
        {
            // Selection mode applies when something is already selected or a modifier is held;
            // otherwise the click navigates and the selection is left unchanged.
            if (this.SelectedDeviceItems().Count() > 0 || Keyboard.Modifiers.HasFlag(ModifierKeys.Control) || Keyboard.Modifiers.HasFlag(ModifierKeys.Shift)) {
                IsUpdatingSelection = true;

                // Ranges need a distance above 1. With anchor 2 and a click on 5, rows 3 to 5 are
                // toggled; with anchor 5 and a click on 2, rows 2 to 4 are toggled; the anchor row
                // itself is skipped. An adjacent or same-row click falls through to the single
                // toggle.
                if(Keyboard.Modifiers.HasFlag(ModifierKeys.Shift) && LastSelectedRowIndex >= 0 && Math.Abs(LastSelectedRowIndex - rowIndex) > 1)
                {
                    if (LastSelectedRowIndex < rowIndex)
                    {
                        for (int i = LastSelectedRowIndex + 1; i <= rowIndex; i++)
                        {
                            // ContainerFromIndex returns null for rows whose container has not
                            // been generated, so such rows are skipped and keep their state.
                            if (ItemContainerGenerator.ContainerFromIndex(i) is ListViewItem li)
                            {
                                if (li.DataContext is SelectableDeviceItem sdi)
                                {
                                    // Each row is flipped rather than set, so rows already
                                    // selected inside the range become unselected. Rows with
                                    // AllowSelection false always end up unselected.
                                    sdi.IsSelected = sdi.AllowSelection && !sdi.IsSelected;
                                }
                            }
                        }
                    }
                    else
                    {
                        for(int i = rowIndex; i <= LastSelectedRowIndex - 1; i++)
                        {
                            if (ItemContainerGenerator.ContainerFromIndex(i) is ListViewItem li)
                            {
                                if (li.DataContext is SelectableDeviceItem sdi)
                                {
                                    sdi.IsSelected = sdi.AllowSelection && !sdi.IsSelected;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (listViewItem.DataContext is SelectableDeviceItem sdi) { sdi.IsSelected = sdi.AllowSelection && !sdi.IsSelected; }
                }

                IsUpdatingSelection = false;
            } else {
                // An OnSelect callback takes priority; without one, the main window shows the
                // device's Summary page.
                if (listViewItem.DataContext is SelectableDeviceItem sdi) {
                    if (OnSelect != null) {
                        OnSelect(sdi.DeviceItem);
                    } else if (Application.Current.MainWindow is MainWindowController mainWindow) { mainWindow.DetailViewController = new DeviceViewController(sdi.DeviceItem, DeviceViewController.DevicePage.Summary); }
                }
                // Returning here skips both the anchor update and the change notification, since
                // the selection did not change.
                return;
            }

            // The anchor moves even after a Shift range, so the next Shift-click extends from this
            // row.
            LastSelectedRowIndex = rowIndex;
            DeviceItemsSelectionChanged();
        }

        /// <summary>
        /// Each Count() enumerates the source again. For example, with 4 selectable items: 0
        /// selected gives false, 4 gives true, and 2 gives null.
        /// </summary>
        public void UpdateSelectAllCheckboxState() {
            if (SelectedDeviceItems().Count() == 0) {
                SelectAllCheckboxState = false;
            } else if(SelectedDeviceItems().Count() == SelectableDeviceItems().Count()) {
                SelectAllCheckboxState = true;
            } else {
                SelectAllCheckboxState = null;
            }
        }

        public void ToggleAllItems (object sender, RoutedEventArgs e) {
            if (!(ItemsSource is ICollectionView itemsCollection)) { return; }

            // Selects every selectable item unless all are already selected, in which case it
            // clears them all. For example, 2 of 4 selected leads to selecting all 4.
            var shouldSelect = SelectedDeviceItems().Count() != SelectableDeviceItems().Count();
            IsUpdatingSelection = true;
            // Enumerates the view itself, so items excluded by a filter are left unchanged,
            // whereas the counts above use SourceCollection.
            itemsCollection.OfType<SelectableDeviceItem>().ToList().ForEach(o => o.IsSelected = o.AllowSelection && shouldSelect);
            IsUpdatingSelection = false;
            DeviceItemsSelectionChanged();
        }

        /// <summary>
        /// While true, DeviceItemsSelectionChanged returns immediately, so bulk edits produce one
        /// update when the flag is cleared.
        /// </summary>
        private bool IsUpdatingSelection = false;

        public void DeviceItemsSelectionChanged() {
            if (IsUpdatingSelection) { return; }
            UpdateSelectAllCheckboxState();
            OnSelectableDeviceSelectionChanged?.Invoke();
        }

        public void DeselectAllDeviceItems() {
            IsUpdatingSelection = true;
            this.AllDeviceItems().ForEach(o => o.IsSelected = false);
            IsUpdatingSelection = false;
            LastSelectedRowIndex = -1;
            DeviceItemsSelectionChanged();
        }

        /// <summary>
        /// SourceCollection yields the underlying items, ignoring the view's filter and sort. The
        /// result is lazy and is re-evaluated on each enumeration.
        /// </summary>
        public IEnumerable<SelectableDeviceItem> SelectedDeviceItems() {
            if (!(ItemsSource is ICollectionView allItems)) {
                return Enumerable.Empty<SelectableDeviceItem>();
            }
            return allItems.SourceCollection.OfType<SelectableDeviceItem>().Where(o => o.IsSelected);
        }

        public IEnumerable<SelectableDeviceItem> SelectableDeviceItems() {
            if (!(ItemsSource is ICollectionView allItems)) {
                return Enumerable.Empty<SelectableDeviceItem>();
            }
            return allItems.SourceCollection.OfType<SelectableDeviceItem>().Where(o => o.AllowSelection);
        }

        /// <summary>
        /// Returns a List snapshot so callers can use ForEach; an empty list is returned when
        /// ItemsSource is not a collection view.
        /// </summary>
        public List<SelectableDeviceItem> AllDeviceItems() {
            if (!(ItemsSource is ICollectionView allItems)) {
                return new List<SelectableDeviceItem>();
            }
            return allItems.SourceCollection.OfType<SelectableDeviceItem>().ToList();
        }

        public Action OnSelectableDeviceSelectionChanged {
            get; set;
        }
        public Action<DeviceItem> OnSelect {
            get; set;
        }
        #region Sorting Indicator

        private HomeGridViewColumn SortedColumn;

        private void ColumnHeader_Click(object sender, RoutedEventArgs e) {
            var headerClicked = e.OriginalSource as GridViewColumnHeader;

            // Clicks on headers that have no HomeGridViewColumn, including headers with no column
            // at all, are ignored.
            if (!(headerClicked?.Column is HomeGridViewColumn gridViewColumn)) { return; }

            SortBy(gridViewColumn);
        }

        public void SortBy(HomeGridViewColumn gridViewColumn)
        {
            // The header's Tag string names the item property to sort by; headers without one
            // cannot be sorted.
            if (!(gridViewColumn.Header is GridViewColumnHeader viewColumnHeader) || !(viewColumnHeader.Tag is string property)) { return; }

            // Clicking the current column flips its direction. A newly chosen column keeps its own
            // stored direction and becomes the only column marked as sorted.
            if (gridViewColumn == SortedColumn)
            {
                gridViewColumn.SortDirection = gridViewColumn.SortDirection == ListSortDirection.Ascending
                    ? ListSortDirection.Descending
                    : ListSortDirection.Ascending;
            }
            else
            {
                if (SortedColumn != null) { SortedColumn.IsSortedColumn = false; }
                SortedColumn = gridViewColumn;
                SortedColumn.IsSortedColumn = true;
            }

            SortBy(property, gridViewColumn.SortDirection);
        }

        private void SortBy(string property, ListSortDirection direction) {
            if (property == null || !(ItemsSource is ICollectionView collectionView)) { return; }

            SortDescription sortDescription = new SortDescription(property, direction);

            // Clearing first leaves exactly one sort key, and Refresh re-sorts the view
            // immediately.
            collectionView.SortDescriptions.Clear();
            collectionView.SortDescriptions.Add(sortDescription);
            collectionView.Refresh();
        }

        #endregion

        protected override void OnContextMenuOpening(ContextMenuEventArgs e) {
            // Marking the event handled suppresses the menu when menus are disallowed or any item
            // is selected.
            if (!AllowContextualMenu || SelectedDeviceItems().Count() > 0) { e.Handled = true; }
            base.OnContextMenuOpening(e);
        }
        public bool AllowContextualMenu {
            get; set;
        }
    }
}
