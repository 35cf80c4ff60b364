/*
 * Adds sorting, automatic column widths and selection rules to a WPF ListView whose View is a
 * GridView. Each instance records itself in a static map keyed by its ListView; the shared
 * header-resize handler uses that map to reach the right behavior. Columns flagged with the
 * AutoSizeColumn attached property share the width left over by the other columns, and this is
 * recomputed when the list is resized or a header gripper is dragged. Clicking a header whose
 * string Tag names a descriptor of the MultiSortDescriptor selects that descriptor, marks the
 * column active, swaps its ascending or descending header template and refreshes the view. Unless
 * AllowsEmptySelection is set, an emptied selection is restored, and programmatic selection
 * changes are kept from reaching SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using NORSANEX;
using NORSANEX.CSharp.Windows.Controls;
using NORSANEX.Data;

using GridViewColumnHeader = NORSANEX.CSharp.Windows.Controls.GridViewColumnHeader;
using ListView = System.Windows.Controls.ListView;

namespace CydaTra.Helpers
{
    public partial class ListViewBehavior : DependencyObject
    {
        /// <summary>
        /// Per-column sort display state: GetTemplate returns the template matching Direction, and
        /// Direction is copied from the sort descriptor at setup and after each header click.
        /// </summary>
        public class SortingData
        {
            public SortingData(UIElement element, ListSortDirection direction = ListSortDirection.Ascending)
            {
                Direction = direction;
            }

            public DataTemplate AscendingTemplate { get; set; }
            public DataTemplate DescendingTemplate { get; set; }
            public ListSortDirection Direction { get; set; }

            public DataTemplate GetTemplate()
            {
                return Direction == ListSortDirection.Ascending ? AscendingTemplate : DescendingTemplate;
            }
        }

        private bool _OwnerListViewLoaded;
        private bool _SelectionDidNotReallyChanged;

        private ScrollContentPresenter _ScrollContentPresenter;
        private Thumb _HeaderGripper;

        /// <summary>
        /// Width of the list's scroll content, whose presenter is looked up once in the template.
        /// </summary>
        private double _ScrollContentWidth
        {
            get
            {
                // Depth-first search from the list for the first ScrollContentPresenter; it is
                // cached once found, and until the template exists the width reads as 0 and the
                // search repeats on the next read.
                _ScrollContentPresenter ??= _FindVisualChild<ScrollContentPresenter>(OwnerListView, presenter => true);
                return _ScrollContentPresenter?.ActualWidth ?? 0;
            }
        }

        /// <summary>
        /// Width of the gripper that resizes a column, looked up once in a column header.
        /// </summary>
        private double _HeaderGripperWidth
        {
            get
            {
                // Only the first gripper found in the list's visual tree is measured, and its
                // width is used for every column in the width formula.
                _HeaderGripper ??= _FindVisualChild<Thumb>(OwnerListView, thumb => thumb.Name == "PART_HeaderGripper");
                return _HeaderGripper?.ActualWidth ?? 0;
            }
        }

        /// <summary>
        /// Pre-order depth-first search: each child is tested before its own subtree, and a child
        /// of type T that fails the match is still searched below.
        /// </summary>
        private static T _FindVisualChild<T>(DependencyObject parent, Func<T, bool> match) where T : DependencyObject
        {
            if (parent == null)
                return null;
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                // The same "found" variable is set either by the type pattern or by the recursive
                // call, so whichever branch succeeds returns its match directly.
                if ((child is T found && match(found)) || (found = _FindVisualChild(child, match)) != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Maps each ListView to its single behavior; the constructor refuses a second
        /// registration, and the static resize handler reads this map.
        /// </summary>
        private static Dictionary<ListView, ListViewBehavior> _ListViewBehaviors = new Dictionary<ListView, ListViewBehavior>();

        public static bool GetAutoSizeColumn(DependencyObject obj)
        {
            return (bool)obj.GetValue(AutoSizeColumnProperty);
        }

        public static void SetAutoSizeColumn(DependencyObject obj, bool value)
        {
            obj.SetValue(AutoSizeColumnProperty, value);
        }

        /// <summary>
        /// Defaults to false, so only columns explicitly flagged take part in the width
        /// distribution.
        /// </summary>
        public static readonly DependencyProperty AutoSizeColumnProperty = DependencyProperty.RegisterAttached("AutoSizeColumn", typeof(bool), typeof(ListViewBehavior), new UIPropertyMetadata(false));

        /// <summary>
        /// One static handler serves every registered list; it reacts to any Thumb drag inside the
        /// list whose templated parent is a NORSANEX column header.
        /// </summary>
        private static readonly DragDeltaEventHandler _ListViewGridViewHeaderResizingHandler = (sender, e) =>

        {
            if (e.OriginalSource is not Thumb thumb)
                return;

            // Constrain some dragging for the last...
            if (thumb.TemplatedParent is not GridViewColumnHeader header)
                return;

            // The dragged column's width is clamped to its header's MinWidth/MaxWidth, after which
            // the auto-sized columns absorb the change.
            double ActualWidth = header.Column.ActualWidth;
            if (ActualWidth < header.MinWidth)
            {
                header.Column.Width = header.MinWidth;
            }
            else if (ActualWidth > header.MaxWidth)
            {
                header.Column.Width = header.MaxWidth;
            }

            if (sender is ListView listView)
            {
                // The sender is the ListView the handler was attached to, which was added to the
                // map just before attaching, so the lookup finds it.
                _ListViewBehaviors[listView]._DistributeListWidthToColumns();
            }
        };

        private readonly Dictionary<string, GridViewColumnHeader> _OwnerListViewColumnsByID = new Dictionary<string, GridViewColumnHeader>();

        private readonly Dictionary<string, SortingData> _SortingDatas = new Dictionary<string, SortingData>();

        public ListView OwnerListView { get; private set; }

        public GridView OwnerGridView { get; private set; }

        public ListCollectionView CollectionView { get; private set; }

        public MultiSortDescriptor CollectionSorter { get; private set; }

        public bool AllowsEmptySelection { get; set; }

        public Action<ListView, SelectionChangedEventArgs> SelectionChanged { get; set; }

        public ListViewBehavior(ListView listView, ListCollectionView collectionView, MultiSortDescriptor collectionSorter = null)
        {
            // On invalid input the constructor returns early, leaving every property null; the
            // instance then ignores further calls that check for null.
            if (listView == null || !(listView.View is GridView))
            {
                Debug.Log("Argument 'listView' cannot be null and its 'listView.View' property must be a 'GridView'");
                return;
            }

            // A duplicate registration is ignored, so the existing behavior keeps handling that
            // list.
            if (_ListViewBehaviors.ContainsKey(listView))
            {
                Debug.Log("Already registered ListView: " + listView);
                return;
            }

            _ListViewBehaviors[listView] = this;

            OwnerListView = listView;
            OwnerGridView = listView.View as GridView;
            // handledEventsToo is true so the resize handler still runs when the header itself has
            // already handled the gripper drag.
            OwnerListView.AddHandler(Thumb.DragDeltaEvent, _ListViewGridViewHeaderResizingHandler, true);

            OwnerListView.SizeChanged += _ListView_OnSizeChanged;

            CollectionView = collectionView;
            CollectionSorter = collectionSorter;

            // Proceed sorting...
            CollectionView.CustomSort = collectionSorter;

            AllowsEmptySelection = false; // to avoid empty selection, just select the first item...
            // Runs before the list is loaded, so the width lookups may still return 0 at this
            // point.
            UpdateColumnWidths();

            // Also registered with handledEventsToo, so selection changes already handled by other
            // code still pass through the empty-selection rule.
            listView.AddHandler(Selector.SelectionChangedEvent, new SelectionChangedEventHandler(_HandleSelectionChanged), true);

            // Have to find header columns that match our sorting...
            _InitializeSortDatas();

            // Sort adorners need the header templates in place, so the first template update waits
            // for Loaded.
            OwnerListView.Loaded += _OwnerListView_OnLoaded;
        }

        /// <summary>
        /// Only columns whose Tag names an existing sort descriptor become sortable. A header that
        /// is not the NORSANEX type throws, and a Tag that is not a string throws too.
        /// </summary>
        private void _InitializeSortDatas()
        {
            // Without a sorter no header is clickable and no sort state is built.
            if (CollectionSorter == null)
                return;

            if (OwnerListView?.View is not GridView view)
                return;

            foreach (var column in view.Columns)
            {
                // Every column must use the NORSANEX header type, even columns that are not
                // sortable, otherwise construction throws.
                if (column.Header is not GridViewColumnHeader columnHeader)
                {
                    Debug.Log("ListView's using ListViewBehavior.AutoSizeColumn and/or SortAdorners\nmust have each GridView.Columns header of type NORSANEX.CSharp.Windows.Controls.GridViewColumnHeader...");
                    throw new ArgumentException("ListView's using ListViewBehavior.AutoSizeColumn and/or SortAdorners\nmust have each GridView.Columns header of type NORSANEX.CSharp.Windows.Controls.GridViewColumnHeader...");
                }

                // Initialize columns...
                if (columnHeader.Tag == null)
                    continue;

                if (columnHeader.Tag is not string name)
                    throw new ArgumentException("columnHeader.Tag must be a string (the column identifier...)\nFound: " + columnHeader.Tag);

                // Find if the column has to sort...
                var descriptor = CollectionSorter[name];
                // A Tag naming no descriptor leaves the column unsortable: no click handler and no
                // entry in either dictionary.
                if (descriptor == null)
                    continue; // No such sort descriptor...

                // Templates come from resources found from the header upward; a missing key gives
                // a null template, which shows the default header.
                var sortingData = new SortingData(columnHeader)
                {
                    Direction = descriptor.Direction,
                    AscendingTemplate = columnHeader.FindResource("HeaderTemplateAscending") as DataTemplate,
                    DescendingTemplate = columnHeader.FindResource("HeaderTemplateDescending") as DataTemplate
                };

                // Both dictionaries share the Tag string as key, so a header click can always find
                // its SortingData.
                _SortingDatas[name] = sortingData;

                _OwnerListViewColumnsByID[name] = columnHeader;

                // Clic event...
                columnHeader.Click += _ListView_OnColumnHeaderClick;
            }
        }

        private void _OwnerListView_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (OwnerListView == null)
                return;

            // Set before the first template update so that RefreshDisplay may update the adorners
            // from now on.
            _OwnerListViewLoaded = true;

            // and adjust columns if necessary (Sorted column, but it seems impossible to avoid passing there...)
            _UpdateAdornersDisplay();

            // Unsubscribed after the first run, so a later reload of the list does not reset the
            // templates again.
            OwnerListView.Loaded -= _OwnerListView_OnLoaded;
        }

        private void _UpdateAdornersDisplay()
        {
            // Manage display of the column with the template adorners... 
            // Find templates
            try
            {
                if (CollectionSorter == null)
                    return;

                foreach (var pair in _OwnerListViewColumnsByID)
                {
                    var columnHeader = pair.Value;
                    var descriptorName = pair.Key;
                    // Only the column of the primary descriptor (index 0) gets a sort template;
                    // every other column is reset to null, and any exception here is swallowed.
                    if (_SortingDatas.ContainsKey(descriptorName) && descriptorName == CollectionSorter[0]?.Name)
                    {
                        columnHeader.Column.HeaderTemplate = _SortingDatas[descriptorName].GetTemplate();
                    }
                    else
                        columnHeader.Column.HeaderTemplate = null;
                }
            }
            catch
            {
            }
        }

        private void _HandleSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Guard set while this class changes the selection itself, so those changes neither
            // re-enter this rule nor reach SelectionChanged.
            if (_SelectionDidNotReallyChanged)
                return;

            // With a null OwnerListView the lifted comparison is false, so the restore step is
            // skipped.
            if (OwnerListView?.SelectedIndex < 0)
            {
                if (!AllowsEmptySelection)
                {
                    if (CollectionView?.Count > 0)
                    {
                        _SelectionDidNotReallyChanged = true;
                        // Restores the item just removed, or the first item if none was removed;
                        // for example, deselecting the only selected row selects it again at once.
                        OwnerListView.SelectedItem = e.RemovedItems.Count > 0 ? e.RemovedItems[0] : CollectionView.GetItemAt(0);
                        _SelectionDidNotReallyChanged = false;
                        return;
                    }
                }
            }

            // The consumer callback is skipped while the NORSANEX ListView reports a selection
            // still in progress, so it runs once per completed change.
            if (SelectionChanged != null)
            {
                // Avoid double calls if possible...
                if (OwnerListView is NORSANEX.CSharp.Windows.Controls.ListView list && list.SelectionIsChanging)
                    return;

                // Now really process the change...
                SelectionChanged.Invoke(OwnerListView, e);
            }
        }

        /// <summary>
        /// While true, RefreshDisplay does nothing at all, including the view refresh and the width
        /// update.
        /// </summary>
        public bool FreezedRefresh { get; set; }

        public void ResetSelection()
        {
            // Clearing the selection under the guard keeps the empty-selection rule from putting
            // an item back.
            _SelectionDidNotReallyChanged = true;

            if (OwnerListView != null)
            {
                OwnerListView.SelectedItem = null;
            }

            _SelectionDidNotReallyChanged = false;
        }

        public void SelectAll()
        {
            _SelectionDidNotReallyChanged = true;

            OwnerListView?.SelectAll();

            _SelectionDidNotReallyChanged = false;
        }

        // Need to be called so that the ListView can be Refresh()'d and then updated to display correctly
        // Sometimes we have to re-create the list in witch case CollectionView want change. in this case
        // use RefreshDisplay(), to avoid having to re-instanciate this behavior and call its constructor...
        public void RefreshDisplay()
        {
            // Order matters below: active flag and templates first, then the view refresh and
            // widths, then the first item is selected if nothing is.
            if (FreezedRefresh)
                return;

            _UpdateActiveColumn();

            if (_OwnerListViewLoaded)
            {
                _UpdateAdornersDisplay();
            }

            CollectionView?.Refresh();
            UpdateColumnWidths();

            if (OwnerListView?.SelectedIndex < 0)
            {
                if (!AllowsEmptySelection)
                {
                    if (CollectionView?.Count > 0)
                    {
                        // This selection happens outside the guard, so SelectionChanged is raised
                        // for it as a normal change.
                        OwnerListView.SelectedItem = CollectionView.GetItemAt(0);
                    }
                }
            }
        }

        private void _ListView_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Height-only changes leave the column widths as they are.
            if (!e.WidthChanged)
                return;
            _DistributeListWidthToColumns();
        }

        private void _DistributeListWidthToColumns()
        {
            // Else, ActualWidth are deprecated: makes no sense !
            OwnerListView?.UpdateLayout();

            // Used to compute how much space it rest for the last column...
            var theAutoSizeColumns = new List<GridViewColumn>();
            // Sum of the current widths of the auto-sized columns, used as the base of each one's
            // share.
            double fixedSpace = 0;
            double _UsedWidths = 0;

            // Compute autosized columns...
            if (OwnerGridView is not { } viewer)
                return;

            // The space to share is the scroll content width, minus one gripper width per column
            // (two for a single column), minus the widths of the other columns; e.g. 800 - 3*4 -
            // 200 gives 588.
            foreach (var column in viewer.Columns)
            {
                if ((bool)column.GetValue(AutoSizeColumnProperty))
                {
                    theAutoSizeColumns.Add(column);
                    fixedSpace += column.ActualWidth;
                }
                else
                {
                    _UsedWidths += column.ActualWidth;
                }
            }

            // Compute the space left for the AutoSize columns (if they are more than one)...
            var widthToUse = _ScrollContentWidth - _HeaderGripperWidth * (OwnerGridView.Columns.Count == 1 ? 2 : OwnerGridView.Columns.Count) - _UsedWidths;

            // Resize autosized columns...
            foreach (var column in theAutoSizeColumns)
            {
                if (column.Header is GridViewColumnHeader columnHeader)
                {
                    if (double.IsInfinity(columnHeader.MaxWidth) == false)
                    {
                        Debug.Log("Property MaxWidth on an AutoSized column is not managed properly... (does it make sens ?)");
                    }

                    // This isn't the best behavior but since we are using the new <<MaxWidth>> property to work fine
                    // we should consider that this case will occur soon or later...
                    double theWidthToUseForMe = widthToUse * (column.ActualWidth / fixedSpace);
                    // Each auto column keeps its current share: with 588 to share and columns at
                    // 100 and 200 wide, they get 196 and 392, then each is clamped to MinWidth and
                    // to a finite MaxWidth.
                    if (theWidthToUseForMe < columnHeader.MinWidth)
                        theWidthToUseForMe = columnHeader.MinWidth;
                    else if (theWidthToUseForMe > columnHeader.MaxWidth && double.IsPositiveInfinity(columnHeader.MaxWidth) == false)
                    {
                        theWidthToUseForMe = columnHeader.MaxWidth;
                    }

                    column.Width = theWidthToUseForMe;
                }
            }
        }

        /// <summary>
        /// Public entry point that uses the proportional distribution.
        /// </summary>
        public void UpdateColumnWidths()
        {
            _DistributeListWidthToColumns();
        }

        /// <summary>
        /// Splits the leftover space equally between auto-sized columns instead of in proportion;
        /// e.g. 588 over two columns gives 294 each.
        /// </summary>
        public void UpdateColumnWidthsOLD(SizeChangedEventArgs e = null)
        {
            if (e != null && !e.WidthChanged)
                return;

            if (OwnerListView is not { } view)
                return;

            if (OwnerGridView is not { } viewer)
                return;

            // Else, ActualWidth are deprecated: makes no sense !
            view.UpdateLayout();

            // Used to compute how much space it rest for the last column...
            var autoSizeColumns = new List<GridViewColumn>();
            double _UsedWidths = 0;

            // Compute autosized columns...
            foreach (var column in viewer.Columns)
            {
                if ((bool)column.GetValue(AutoSizeColumnProperty))
                    autoSizeColumns.Add(column);
                else
                    _UsedWidths += column.ActualWidth;
            }

            // Compute the space left for the AutoSize columns (if they are more than one)...
            double width = (_ScrollContentWidth - _HeaderGripperWidth * (OwnerGridView.Columns.Count == 1 ? 2 : OwnerGridView.Columns.Count) - _UsedWidths) / autoSizeColumns.Count;

            // Resize autosized columns...
            foreach (var column in autoSizeColumns)
            {
                // When the other columns already take more than the space there is, auto-sized
                // columns keep their current width.
                if (width < 0)
                    continue;

                if (column.Header is GridViewColumnHeader header)
                {
                    // Column is too small... Maybe this should push the list, but I don't have a need for this behavior...
                    if (width < header.MinWidth)
                        width = header.MinWidth;
                    else if (width > header.MaxWidth && double.IsPositiveInfinity(header.MaxWidth) == false)
                    {
                        width = header.MaxWidth;
                    }

                    column.Width = width;
                }
            }
        }

        private void _ListView_OnColumnHeaderClick(object sender, RoutedEventArgs e)
        {
            if (CollectionSorter == null)
                return;

            if (sender is not GridViewColumnHeader header)
                return;

            // The padding header fills the space after the last column and has no Tag, so it never
            // sorts.
            if (header.Role == GridViewColumnHeaderRole.Padding)
                return;

            if (header.Tag is not string key)
                return;

            var descriptor = CollectionSorter[key];
            if (descriptor == null)
                return;

            // The descriptor's Direction is read again after SelectDescriptor, so the template
            // shows the direction the sorter now holds.
            CollectionSorter.SelectDescriptor(key);
            _SortingDatas[key].Direction = descriptor.Direction;

            // The active flag, the templates and the refreshed view all follow the sorter's new
            // primary descriptor.
            _UpdateActiveColumn();
            _UpdateAdornersDisplay();

            CollectionView?.Refresh();
        }

        private void _UpdateActiveColumn()
        {
            if (CollectionSorter == null)
                return;

            // An empty sorter leaves the IsActive flags of all columns unchanged.
            if (CollectionSorter.DescriptorsCount < 1)
            {
                Debug.Log("CollectionSorter has no sort descriptor in his list...");
                return;
            }

            var descriptorKey = CollectionSorter[0]?.Name;
            if (descriptorKey == null)
                return;

            foreach (var each in _OwnerListViewColumnsByID)
            {
                // Exactly the column whose Tag equals the primary descriptor's name is active;
                // every other registered column is set inactive.
                each.Value.IsActive = each.Key == descriptorKey;
            }
        }
    }
}
