/*
 * Shows a media owner's tracks as a sortable grid, building its columns from the owner's column
 * settings and keeping their widths bound two-way to those definitions. Once loaded, a window hook
 * records in Autoresize when an interactive window resize starts and ends.
 * TracksListView_SizeChanged uses that state to decide when the owner's settings should stretch or
 * shrink the columns to fit. Scrolling queues a refresh of artworks for the rows in view while the
 * manager is still extracting them. Files dragged in are checked against the owner's allowed
 * extensions and handed to the owner, and selected tracks can be dragged out and copied to the
 * drop location.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using static CydaTra.L10N;
using BetterDP;
using Functional;
using DP = BetterDP.DP;
using ContextMenu = System.Windows.Controls.ContextMenu;
using HighlightTableRowView = ViewKit.HighlightTableRowView;
using GroupedHighlightViewBase = ViewKit.GroupedHighlightViewBase;

namespace CydaTra.Datasets.Medias
{
    // Inside the namespace, so that Shared names the shared commands rather than the CydaTra.Shared namespace.
    using static CydaTra.ApplicationCommands;

    /// <summary>
    /// Interaction logic for MediaListViewController.xaml
    /// </summary>
    public partial class MediaListViewController : UserControl, IDisposable
    {
        #region Constants
        /// <summary>
        /// Windows messages sent when a window enters and leaves its modal move or size loop;
        /// WindowProc reacts only to these two.
        /// </summary>
        private const int WM_ENTERSIZEMOVE = 0x0231;
        private const int WM_EXITSIZEMOVE = 0x0232;
        #endregion

        #region Enums
        /// <summary>
        /// WaitToGrow and WaitToReduce hold off any column change until the list and column widths
        /// cross; Resizing adjusts on every size change; NotResizing leaves the columns alone.
        /// </summary>
        public enum AutoresizeStatus
        {
            NotResizing,
            WaitToGrow,
            WaitToReduce,
            Resizing,
        }
        #endregion

        #region Dependency properties
        /// <summary>
        /// The owner supplies column settings, labels, the media manager, the sort view and the
        /// play and drop actions; most handlers do nothing without it.
        /// </summary>
        [DP]
        public MediaBaseListViewController Owner { get => this.Get<MediaBaseListViewController>(); set => this.Set(value); }
        /// <summary>
        /// Both label strings are filled once in OnLoad from the owner's labels, localized;
        /// ShowAlbumLabel is also copied into the context menu by hand.
        /// </summary>
        [DP]
        public string PurchasedOrAppleMusicToolTip { get => this.Get<string>(); set => this.Set(value); }
        [DP]
        public string ShowAlbumLabel { get => this.Get<string>(); set => this.Set(value); }
        #endregion

        #region Properties
        /// <summary>
        /// Together with LastColumnSortDirection, remembers the last sorted header so a second
        /// click on it flips the direction and a click elsewhere clears its arrow.
        /// </summary>
        GridViewColumnHeader LastColumnHeaderClicked;
        ScrollViewer TracksScrollViewer;
        bool Disposed;
        /// <summary>
        /// The window source and the hook delegate are kept so Dispose can remove the same hook
        /// that OnLoad added.
        /// </summary>
        System.Windows.Interop.HwndSource HwndSource;
        System.Windows.Interop.HwndSourceHook Hook;
        /// <summary>
        /// Written by WindowProc at the start and end of a window resize, read by
        /// TracksListView_SizeChanged and GridViewColumnHeader_SizeChanged.
        /// </summary>
        AutoresizeStatus Autoresize = AutoresizeStatus.NotResizing;
        ListSortDirection LastColumnSortDirection;
        #endregion

        #region Initialization
        static MediaListViewController()
        {
            DP.InitializeProperties(typeof(MediaListViewController));
        }

        public MediaListViewController(MediaBaseListViewController owner) : base()
        {
            InitializeComponent();
            // Owner must be set before AddColumns, which reads its column settings.
            Owner = owner;
            AddColumns();
            Loaded += OnLoad;
            // The shared settings object keeps this view referenced until Dispose removes the
            // listener.
            Properties.Settings.Default.PropertyChanged += SettingsChanged;
        }

        ~MediaListViewController()
        {
            // The finalizer path only marks the control as disposed; managed listeners are left
            // alone.
            Dispose(false);
        }
        #endregion

        /// <summary>
        /// One column a definition of the owner's column settings, after the player status column,
        /// in their display order; each width follows its definition.
        /// </summary>
        void AddColumns()
        {
            var tracksGridView = TracksListView.View as GridView;
            var set = Owner?.ColumnsSettings;
            // Without a GridView or column settings, only the player status column declared in
            // XAML remains.
            if (tracksGridView == null || set == null) return;

            // The player status column is the one the view declares.
            var playerStatusColumn = tracksGridView.Columns[0];
            // Example: definitions with DisplayIndex 2, 0 and 1 are added in the order 0, 1, 2,
            // after column 0.
            var definitions = set.Cast<KeyValuePair<string, MediaColumnDefinition>>().OrderBy(o => o.Value.DisplayIndex).ToList();
            foreach (var pair in definitions)
            {
                GridViewColumn column;
                // The definition whose key matches the status header's Tag reuses the declared
                // column instead of adding a second one, so it only gets the width binding.
                if (pair.Key == (string)PlayerStatusColumnHeader.Tag)
                {
                    column = playerStatusColumn;
                }
                else
                {
                    var header = new GridViewColumnHeader { Tag = pair.Key, Content = pair.Value.Localized };
                    // Each added header clamps its width to its definition's limits in
                    // GridViewColumnHeader_SizeChanged.
                    header.SizeChanged += GridViewColumnHeader_SizeChanged;
                    column = new GridViewColumn { Header = header, DisplayMemberBinding = TrackBinding(pair.Key) };
                    tracksGridView.Columns.Add(column);
                }
                // TwoWay, so a width the user drags or the clamp sets is written back into the
                // definition, and a width changed in the settings moves the column.
                System.Windows.Data.BindingOperations.SetBinding(column, GridViewColumn.WidthProperty,
                    new System.Windows.Data.Binding(nameof(MediaColumnDefinition.Width)) { Source = pair.Value, Mode = System.Windows.Data.BindingMode.TwoWay });
            }
        }

        /// <summary>
        /// The track property a column shows; the status columns show a mark when set.
        /// </summary>
        static System.Windows.Data.Binding TrackBinding(string columnName)
        {
            // Column keys whose track property has another name are mapped here; any other key is
            // bound to a property of the same name. For example "Time" reads DurationText and
            // "PurchasedOrAppleMusic" reads IsPurchase.
            switch (columnName)
            {
                case "Time": return new System.Windows.Data.Binding("DurationText");
                case "Format": return new System.Windows.Data.Binding("FileType");
                case "DateAdded": return new System.Windows.Data.Binding("TimeAdded");
                case "Comments": return new System.Windows.Data.Binding("Comment");
                case "BPM": return new System.Windows.Data.Binding("Bpm");
                case "IsAlreadyIniTunes":
                case "IsProtected":
                case "IsAvailableOffline":
                    return new System.Windows.Data.Binding(columnName) { Converter = new FlagMark() };
                case "PurchasedOrAppleMusic": return new System.Windows.Data.Binding("IsPurchase") { Converter = new FlagMark() };
                default: return new System.Windows.Data.Binding(columnName);
            }
        }

        class FlagMark : System.Windows.Data.IValueConverter
        {
            /// <summary>
            /// Only a boxed true gives the mark; false, null or a non-bool value give an empty
            /// string. Nothing is written back through this converter.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value is true ? "\u25CF" : "";
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
        }

        /// <summary>
        /// Once in the window: the hook that follows its resizing, the column and scroll listeners
        /// and the drag out of the table.
        /// </summary>
        void OnLoad(object sender, RoutedEventArgs e)
        {
            // Unsubscribed at once, so the hook and listeners are not added again if the control
            // is unloaded and loaded again.
            Loaded -= OnLoad;

            // Null when the control isn't shown in a window; then no resize hook is added and
            // Autoresize stays NotResizing.
            HwndSource = PresentationSource.FromVisual(this) as System.Windows.Interop.HwndSource;
            Hook = WindowProc;
            HwndSource?.AddHook(Hook);

            if (TracksListView.View is GridView tracksGridView)
            {
                // Keeps the player status column first when columns are reordered; removed again
                // in Dispose.
                tracksGridView.Columns.CollectionChanged += TracksGridViewColumns_CollectionChanged;
            }

            TracksScrollViewer = TracksListView.GetFirstChildOfType<ScrollViewer>();
            // Applying the template first lets FindName find the vertical scroll bar part before
            // the first layout pass has run.
            TracksScrollViewer?.ApplyTemplate();
            if (TracksScrollViewer?.Template?.FindName("PART_VerticalScrollBar", TracksScrollViewer) is System.Windows.Controls.Primitives.ScrollBar verticalScrollBar)
            {
                verticalScrollBar.ValueChanged += VerticalScrollBar_ValueChanged;
            }

            // Dragging rows out of the list runs the action built by DragOutActionHandler.
            TracksListView.StartDragAction = DragOutActionHandler(TracksListView);
            // When the owner is missing or gives no label, an empty string is localized instead.
            PurchasedOrAppleMusicToolTip = Localize(Owner?.Labels["purchasedOrAppleMusic"] ?? "");
            ShowAlbumLabel = Localize(Owner?.Labels["showAlbum"] ?? "");
            // First artwork refresh for the rows shown on load.
            AsyncUpdateTrackViewVisibleItems();
        }

        /// <summary>
        /// While the artworks are being extracted, the rows in view read theirs again so the ones
        /// already extracted show.
        /// </summary>
        void UpdateTrackViewVisibleItems()
        {
            var scrollViewer = TracksScrollViewer;
            var manager = Owner?.MediaManager;
            if (scrollViewer == null || manager == null) return;

            // The viewport spans the scroll viewer's visible width and its full height, in the
            // scroll viewer's own coordinates.
            var viewport = new Rect(0, 0, scrollViewer.ViewportWidth, scrollViewer.ActualHeight);
            foreach (var item in TracksListView.Items)
            {
                if (!(item is NORSANEX.MediaTrack track)) continue;
                // Rows without a generated container, such as virtualized ones out of view, and
                // hidden rows are skipped.
                if (!(TracksListView.ItemContainerGenerator.ContainerFromItem(item) is ListViewItem row) || !row.IsVisible) continue;

                // Maps the row's rectangle into the scroll viewer's space; a row only partly in
                // view still intersects and is refreshed.
                var bounds = row.TransformToAncestor(scrollViewer).TransformBounds(new Rect(row.RenderSize));
                if (bounds.IntersectsWith(viewport))
                {
                    manager.RefreshArtwork(track.Uid);
                }
            }
        }

        #region Disposable
        void IDisposable.Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes a second call, or the finalizer after Dispose, do nothing.
            if (Disposed) return;
            Disposed = true;
            if (disposing)
            {
                Properties.Settings.Default.PropertyChanged -= SettingsChanged;
                var tracksGridView = TracksListView.View as GridView;
                if (tracksGridView != null)
                {
                    tracksGridView.Columns.CollectionChanged -= TracksGridViewColumns_CollectionChanged;
                }
                // Removes the delegate stored in OnLoad; nothing is removed if the control was
                // never in a window.
                HwndSource?.RemoveHook(Hook);
            }
        }

        private void SettingsChanged(object sender, PropertyChangedEventArgs e)
        {
            var set = Owner?.ColumnsSettings;
            if (set != null)
            {
                // Only for a change of the column settings' own setting name, while they reset
                // with autoresizing on, does the leftover width go to AdjustWidths.
                if (e?.PropertyName == set.SettingName && set.IsResetting == true && set.IsAutoresizing == true)
                {
                    var columnsWidth = GetColumnsWidths();
                    // Example: a list area of 783 and columns summing 700 give 83 to spread; a
                    // negative value means the columns overflow the list.
                    var newColumnWidth = GetListViewWidth() - columnsWidth;
                    set.AdjustWidths(TracksListView, newColumnWidth);
                }
            }
        }

        double GetColumnsWidths()
        {
            double columnsWidth = 0;
            var tracksGridView = TracksListView?.View as GridView;
            if (tracksGridView == null)
            {
                return columnsWidth;
            }
            // Sums the ActualWidth of every column, the player status column included.
            tracksGridView.Columns.ToList().Map(o => columnsWidth += o.ActualWidth);
            return columnsWidth;
        }

        double GetListViewWidth()
        {
            // Subtracts the system's vertical scroll bar width, so the columns are sized to the
            // space beside a scroll bar whether or not one is shown.
            return TracksListView.ActualWidth - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
        }

        private IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Any other message passes through; handled is never set.
            if (msg != WM_ENTERSIZEMOVE && msg != WM_EXITSIZEMOVE)
            {
                return IntPtr.Zero;
            }
            var set = Owner?.ColumnsSettings;
            if (set == null)
            {
                return IntPtr.Zero;
            }
            // The gap at the start of the drag fixes the state. Example: a list area of 783 with
            // columns of 700 gives 83, so WaitToReduce keeps the widths until the area drops below
            // 700; columns of 900 give WaitToGrow until the area passes 900; an exact fit resizes
            // at once.
            if (msg == WM_ENTERSIZEMOVE)
            {
                var columnsWidth = GetColumnsWidths();
                var newColumnWidth = GetListViewWidth() - columnsWidth;
                if (newColumnWidth > 0)
                {
                    Autoresize = AutoresizeStatus.WaitToReduce;
                }
                else if (newColumnWidth < 0)
                {
                    Autoresize = AutoresizeStatus.WaitToGrow;
                }
                else
                {
                    Autoresize = AutoresizeStatus.Resizing;
                }
            }
            else if (msg == WM_EXITSIZEMOVE)
            {
                // Size changes after the drag ends leave the columns alone.
                Autoresize = AutoresizeStatus.NotResizing;
            }
            return IntPtr.Zero;
        }

        private void TracksListView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var set = Owner?.ColumnsSettings;
            if (set == null) return;
            // Outside an interactive window resize, as WindowProc tracks it, size changes never
            // move the columns.
            if (Autoresize == AutoresizeStatus.NotResizing)
            {
                return;
            }
            var columnsWidth = GetColumnsWidths();
            var listViewWidth = GetListViewWidth();
            var newColumnWidth = listViewWidth - columnsWidth;
            // Waiting states return until the list and column widths cross. Example: WaitToReduce
            // with columns of 700 returns while the area is 783 or 700, and at 690 switches to
            // Resizing and adjusts by -10; later size changes in the same drag adjust every time.
            if (Autoresize == AutoresizeStatus.WaitToReduce)
            {
                if (columnsWidth <= listViewWidth)
                {
                    return;
                }
            }
            else if (Autoresize == AutoresizeStatus.WaitToGrow)
            {
                if (columnsWidth >= listViewWidth)
                {
                    return;
                }
            }
            Autoresize = AutoresizeStatus.Resizing;
            set.AdjustWidths(TracksListView, newColumnWidth);
        }

        private void MediaListViewContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            var menu = sender as ContextMenu;
            NORSANEX.MediaTrack track;
            if (menu == null) return;
            if ((track = menu.DataContext as NORSANEX.MediaTrack) == null) return;
            // Only MenuItem entries are considered, matched by the command the shared dispatcher
            // holds under each command's name.
            var playTrackMenuItems = menu.Items.CompactMap<MenuItem>();
            // The menu sits in its own popup, out of reach of a binding to this view's ShowAlbumLabel.
            foreach (var item in playTrackMenuItems.Filter(o => o.Command == Shared.Dispatcher[Shared.ContextMenuMediaShowAlbum.Name])) item.Header = ShowAlbumLabel;
            foreach (var item in playTrackMenuItems.Filter(o => o.Command == Shared.Dispatcher[Shared.ContextMenuMediaCopyToFolder.Name])) item.Header = Localize("ExportToFolder_UserAction");
            foreach (var item in playTrackMenuItems.Filter(o => o.Command == Shared.Dispatcher[Shared.ContextMenuMediaCopyToiTunes.Name])) item.Header = Localize("ExportToITunes_UserAction");
            foreach (var item in playTrackMenuItems)
            {
                if (item.Command == Shared.Dispatcher[Shared.ContextMenuMediaPlay.Name])
                {
                    // The play item reads Pause or Resume only for the playing track in the
                    // playing view, depending on whether the player is running; otherwise Play.
                    // Only the first play item is changed.
                    if (track.IsPlaying && Owner.IsPlayingView)
                    {
                        item.Header = (Owner?.Player?.IsPlaying == true) ? Localize("Pause_UserAction") : Localize("Resume_UserAction");
                    }
                    else
                    {
                        item.Header = Localize("Play_UserAction");
                    }
                    break;
                }
            }
        }

        private void TracksListViewColumnHeader_Clicked(object sender, RoutedEventArgs e)
        {
            // Sorting stays off when the owner disallows it.
            if (!Owner.AllowSorting) return;
            var headerClicked = e.OriginalSource as GridViewColumnHeader;
            if (headerClicked == null)
                return;
            // The padding header fills the space after the last column and has no column to sort.
            if (headerClicked.Role == GridViewColumnHeaderRole.Padding)
                return;
            ListSortDirection direction;
            // A new header starts ascending; clicking the same header again alternates. Example:
            // Artist, Artist, Album gives ascending, descending, ascending.
            if (headerClicked != LastColumnHeaderClicked)
            {
                direction = ListSortDirection.Ascending;
            }
            else if (LastColumnSortDirection == ListSortDirection.Ascending)
            {
                direction = ListSortDirection.Descending;
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            GridViewColumnHeader headerTag;
            string tagValue;
            if ((headerTag = headerClicked.Column?.Header as GridViewColumnHeader) == null) return;
            if ((tagValue = headerTag.Tag as string) == null) return;
            // The tag may hold several property names separated by commas, each sorted in the same
            // direction; for example "Artist,Album" sorts by artist and then album.
            var sortBy = tagValue.Split(',');
            SortBy(sortBy, direction);

            if (direction == ListSortDirection.Ascending)
            {
                // The sorted column shows an arrow template; the previously sorted header loses
                // its template just after.
                headerClicked.Column.HeaderTemplate = FindResource("HeaderTemplateAscending") as DataTemplate;
            }
            else
            {
                headerClicked.Column.HeaderTemplate = FindResource("HeaderTemplateDescending") as DataTemplate;
            }
            if (LastColumnHeaderClicked != null && LastColumnHeaderClicked != headerClicked)
            {
                LastColumnHeaderClicked.Column.HeaderTemplate = null;
            }
            LastColumnHeaderClicked = headerClicked;
            LastColumnSortDirection = direction;
        }

        private void TracksListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selecting rows refreshes the owner's status text.
            Owner?.ViewController?.UpdateStatusText();
        }

        private void GridViewColumnHeader_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var set = Owner?.ColumnsSettings;
            if (set == null) return;
            GridViewColumnHeader column;
            string columnName;
            MediaColumnDefinition columnDef;
            if ((column = sender as GridViewColumnHeader) == null) return;
            if ((columnName = column.Tag as string) == null) return;
            if ((columnDef = set[columnName]) == null) return;
            // A hidden column's limits are both 0, which pins its width at 0. Example: MinWidth 40
            // and MaxWidth 300 turn a new width of 20 into 40 and 350 into 300, while 120 is kept.
            var minWidth = columnDef.IsVisible ? columnDef.MinWidth : 0;
            var maxWidth = columnDef.IsVisible ? columnDef.MaxWidth : 0;
            if (e.NewSize.Width < minWidth)
            {
                column.Column.Width = minWidth;
            }
            else if (e.NewSize.Width > maxWidth)
            {
                column.Column.Width = maxWidth;
            }
            else
            {
                column.Column.Width = e.NewSize.Width;
            }
            if (IsLoaded)
            {
                if ((set.IsAutoresizing = true) && Autoresize == AutoresizeStatus.NotResizing)
                {
                    var columnsWidth = GetColumnsWidths();
                    // Outside a window resize, columns more than 5 away from the list area turn
                    // the settings' autoresizing off; for example an area of 783 against columns
                    // of 770 turns it off, against 780 it does not.
                    if (Math.Abs(GetListViewWidth() - columnsWidth) > 5)
                    {
                        set.IsAutoresizing = false;
                    }
                }
            }
            // Handling the event stops it at this header.
            e.Handled = true;
        }

        private void VerticalScrollBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            AsyncUpdateTrackViewVisibleItems();
        }

        private void TracksGridViewColumns_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            var tracksGridView = TracksListView?.View as GridView;
            if (tracksGridView == null)
            {
                return;
            }
            // The player status column is kept first. The move is queued on the dispatcher because
            // the column collection refuses changes made from inside its own CollectionChanged
            // handler; the index captured now is the one the queued move uses.
            int indexOfPlayerStatusColumn = tracksGridView.Columns.IndexOf(PlayerStatusColumnHeader.Column);
            if (indexOfPlayerStatusColumn != 0)
            {
                Action refreshLayout = () =>
                {
                    tracksGridView.Columns.Move(indexOfPlayerStatusColumn, 0);
                };
                Application.Current.Dispatcher.BeginInvoke(refreshLayout);
            }
        }

        private void PlayerStatusColumnHeader_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse moves with the left button down are marked handled on the status header, so
            // they are not routed further up.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                e.Handled = true;
            }
        }

        private void TracksListView_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var track = ClickedTrack();
            if (track == null) return;
            // Protected tracks are reported to the owner instead of played.
            if (track.IsProtected)
            {
                Owner.CannotPlayTrack(track);
                return;
            }
            Owner?.Play(track);
        }

        private void TracksListView_DragOver(object sender, DragEventArgs e)
        {
            e.Handled = true;
            // Copy is offered only for drags carrying allowed files; anything else shows no drop
            // effect.
            if (!ValidateFilesFromDragEvent(e))
            {
                e.Effects = DragDropEffects.None;
                return;
            }
            e.Effects = DragDropEffects.Copy;
        }

        /// <summary>
        /// Dropped files go to the device, or into the shown playlist.
        /// </summary>
        private void TracksListView_Drop(object sender, DragEventArgs e)
        {
            e.Handled = true;
            // The owner receives the drop together with the current row count.
            Owner?.MediaDrop(e, TracksListView.Items.Count);
        }

        private bool ValidateFilesFromDragEvent(DragEventArgs e)
        {
            // Only an iOS device owner supplies allowed extensions; otherwise the empty list makes
            // every drag invalid, as a missing or empty list does.
            var allowedExtensions = Owner.IsiOSDevice ? Owner?.AllowedExtensions : new string[] { };
            if (allowedExtensions == null || allowedExtensions.Count() == 0)
            {
                return false;
            }
            // True when at least one dragged path has an allowed extension.
            var allowedFiles = DropHelper.AllowedFilesFromPaths(DropHelper.FilesFromDragEventArgs(e).ToArray(), allowedExtensions);
            if (allowedFiles.Count() > 0)
            {
                return true;
            }
            return false;
        }

        private Action<System.Windows.Controls.ListBox> DragOutActionHandler(System.Windows.Controls.ListBox listBox)
        {
            return (list) =>
            {
                // The selection is read when the drag starts; an empty selection starts no drag.
                var tracksToExport = SelectedTracks();
                if (tracksToExport.Count < 1) return;

                var imageIconName = "MultipleItemsIcon";
                // Held in DatasetCopyHelper.DataContext for the drag so
                // ListViewItemBorder_DragOver accepts it as a drag of tracks without checking
                // files.
                DatasetCopyHelper.DataContext = tracksToExport;
                DatasetCopyHelper.StartDrag(listBox, new DraggedIcon
                {
                    ImageNamed = imageIconName,
                    ItemsCount = (uint)tracksToExport.Count
                }
                , (path) =>
                {
                    // Once the drop target supplies a path, the tracks captured at drag start are
                    // copied there and the shared drag data is cleared.
                    Owner?.MediaManager?.CopyToComputer(tracksToExport as IEnumerable<NORSANEX.MediaTrack>, path, false, false);
                    DatasetCopyHelper.DataContext = null;
                }, DragDropEffects.Copy);
            };
        }

        void SortBy(IList<string> properties, ListSortDirection direction)
        {
            if (properties == null)
            {
                return;
            }
            // Replaces any earlier sort rather than adding to it, then refreshes the owner's view
            // so the rows reorder.
            Owner.TracksView.SortDescriptions.Clear();
            foreach (var property in properties)
            {
                Owner.TracksView.SortDescriptions.Add(new SortDescription(property, direction));
            }
            Owner.TracksView.Refresh();
        }

        public NORSANEX.MediaTrack ClickedTrack()
        {
            // The current selection stands for the clicked row; null when nothing or a non-track
            // is selected.
            return TracksListView.SelectedItem as NORSANEX.MediaTrack;
        }

        public List<NORSANEX.MediaTrack> ArrangedTracks()
        {
            // The rows in their current displayed order; Cast throws if an item isn't a
            // MediaTrack.
            return TracksListView.Items.Cast<NORSANEX.MediaTrack>().ToList();
        }

        public List<NORSANEX.MediaTrack> SelectedTracks()
        {
            return TracksListView.SelectedItems.Cast<NORSANEX.MediaTrack>().ToList();
        }

        public void AsyncUpdateTrackViewVisibleItems()
        {
            // Skips only when the manager reports it isn't processing artworks; with no manager
            // the refresh is still queued and UpdateTrackViewVisibleItems returns early.
            if (Owner.MediaManager?.IsProcessingArtworks == false) return;
            // Queued at ContextIdle so it runs after layout and rendering, when row containers and
            // their positions are current.
            Application.Current?.Dispatcher.BeginInvoke((Action)(() => UpdateTrackViewVisibleItems()), System.Windows.Threading.DispatcherPriority.ContextIdle);
        }
        #endregion

        #region Drag and Drop Support
        private void ListViewItemBorder_DragOver(object sender, System.Windows.DragEventArgs e)
        {
            var track = Owner;
            // Row reordering must be allowed by the owner; otherwise the event is left unhandled.
            if (track == null || !track.AllowRowReordering) return;
            e.Handled = true;

            // Tracks dragged out of this list are accepted as they are; other drags need allowed
            // files.
            if (!(DatasetCopyHelper.DataContext is List<NORSANEX.MediaTrack>) && !ValidateFilesFromDragEvent(e))
            {
                e.Effects = DragDropEffects.None;
                return;
            }

            e.Effects = System.Windows.DragDropEffects.Copy;

            var row = sender as HighlightTableRowView;
            if (row == null) return;
            var relativeMousePosition = e.GetPosition(row);
            // Example: in a row 24 high, a pointer at Y 10 marks the top edge and at Y 13 the
            // bottom.
            var dragOverTop = relativeMousePosition.Y <= row.ActualHeight / 2;

            row.DragOverVisual = dragOverTop ? GroupedHighlightViewBase.DragOverType.Top : GroupedHighlightViewBase.DragOverType.Bottom;
        }

        private void ListViewItemBorder_DragLeave(object sender, System.Windows.DragEventArgs e)
        {
            e.Handled = true;
            var row = sender as HighlightTableRowView;
            if (row == null) return;
            // Clears the top or bottom marker set during DragOver.
            row.DragOverVisual = GroupedHighlightViewBase.DragOverType.None;
        }
        #endregion
    }
}
