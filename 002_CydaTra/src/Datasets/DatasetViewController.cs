/*
 * Drives one dataset screen in the main window. A manager of type M loads the data, and the
 * controller copies the loaded T objects into an observable Items collection, which is shown
 * through a filterable, sortable CollectionView. RefreshContentData shows the loading overlay and
 * starts Manager.load with success, error and progress callbacks: these fill Items, report
 * failures through DisplayError, and push progress into the overlay. The overlay is placed into
 * the first Grid of the visual tree, and the search filter is attached, only once the view has
 * loaded. Helpers let the user pick files from dialogs or drag and drop, filtered by extension,
 * and sort the view by clicked column headers.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Interop;
using CydaTra.UICustom.DialogBox;
using NORSANEX;
using NORSANEX.Helpers;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media.Effects;
using System.Linq;
using CydaTra.MainWindow;

namespace CydaTra.Datasets
{

    // The base controller view for all datasets
    // In essence, a dataset controller manages the content of the main window
    // When creating a new feature, use a dataset controller as a starting point
    public abstract class DatasetViewController<T, M> : MainWindowDeviceContentViewController where T: BasicObject where M: ModernDatasetManager
    {
        #region Dependency Properties

        // Device
        public static DependencyProperty DeviceProperty = DependencyProperty.Register("Device", typeof(Device), typeof(DatasetViewController<T, M>),
            new PropertyMetadata(null, (o, e) => {
                (o as DatasetViewController<T, M>).iOSDevice = e.NewValue is iOSDevice ? (e.NewValue as iOSDevice) : null;
        }));
        /// <summary>
        /// Set only by the constructor; each change also updates iOSDevice through the property's
        /// change callback.
        /// </summary>
        public Device Device
        {
            get { return GetValue(DeviceProperty) as Device; }
            private set { SetValue(DeviceProperty, value); }
        }

        // iOSDevice
        public static DependencyProperty iOSDeviceProperty = DependencyProperty.Register("iOSDevice", typeof(iOSDevice), typeof(DatasetViewController<T, M>),
            new PropertyMetadata(null));
        /// <summary>
        /// Derived from Device: it holds the same object when Device is an iOSDevice, and null
        /// otherwise.
        /// </summary>
        public iOSDevice iOSDevice
        {
            get { return GetValue(iOSDeviceProperty) as iOSDevice; }
            private set { SetValue(iOSDeviceProperty, value); }
        }

        // Manager
        public static DependencyProperty ManagerProperty = DependencyProperty.Register("Manager", typeof(M), typeof(DatasetViewController<T, M>),
            new PropertyMetadata(null));
        /// <summary>
        /// While this is null, RefreshContentData returns at once and DidBecomeActive skips the
        /// reload.
        /// </summary>
        public M Manager
        {
            get { return GetValue(ManagerProperty) as M; }
            set { SetValue(ManagerProperty, value); }
        }

        // Items
        public static DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(ObservableCollection<T>), typeof(DatasetViewController<T, M>),
          new PropertyMetadata(null));
        /// <summary>
        /// Cleared and refilled in place on each successful load rather than replaced, so
        /// CollectionView keeps wrapping this same instance.
        /// </summary>
        public ObservableCollection<T> Items
        {
            get { return GetValue(ItemsProperty) as ObservableCollection<T>; }
            set { SetValue(ItemsProperty, value); }
        }

        // CollectionView
        public static DependencyProperty CollectionViewProperty = DependencyProperty.Register("CollectionView", typeof(ICollectionView), typeof(DatasetViewController<T, M>),
          new PropertyMetadata(null));
        /// <summary>
        /// Default view over Items, created once in the constructor; the search filter and the
        /// column sorting are applied here, and Items itself stays unsorted and unfiltered.
        /// </summary>
        public ICollectionView CollectionView
        {
            get { return GetValue(CollectionViewProperty) as ICollectionView; }
            set { SetValue(CollectionViewProperty, value); }
        }

        // LoadViewController
        public static DependencyProperty LoadViewControllerProperty = DependencyProperty.Register("LoadViewController", typeof(DatasetLoadViewController), typeof(DatasetViewController<T, M>),
          new PropertyMetadata(null));
        public DatasetLoadViewController LoadViewController
        {
            get { return GetValue(LoadViewControllerProperty) as DatasetLoadViewController; }
            private set { SetValue(LoadViewControllerProperty, value); }
        }

        // Loading
        public static DependencyProperty LoadingProperty = DependencyProperty.Register("Loading", typeof(bool), typeof(DatasetViewController<T, M>),
          new PropertyMetadata(false, (o, e) => {
              var viewController = (o as DatasetViewController<T, M>);
              // The callback reads LoadViewController, which the constructor creates before
              // Loading can change. Hidden rather than Collapsed keeps the overlay's layout space.
              if ((bool)e.NewValue) {
                  viewController.LoadViewController.Visibility = Visibility.Visible;
              }
              else {
                  viewController.LoadViewController.Visibility = Visibility.Hidden;
              }
          }));
        /// <summary>
        /// Stays true after an error so the overlay keeps showing the message; only the success
        /// callback sets it back to false.
        /// </summary>
        public bool Loading
        {
            get { return (bool)GetValue(LoadingProperty); }
            set { SetValue(LoadingProperty, value); }
        }

        #endregion

        /// <summary>
        /// Order matters: LoadViewController must exist before Loading is set, and CollectionView
        /// wraps the Items instance created just before it. Adding the overlay waits for Loaded,
        /// when the visual tree can be searched for a Grid.
        /// </summary>
        public DatasetViewController(Device device) 
            : base()
        {
            // Setup default properties
            Device = device;

            // Initialize the loading view
            LoadViewController = new DatasetLoadViewController();

            // Initialize items for the dataset
            Items = new ObservableCollection<T>();
            // Taking the default view means every control bound to this same Items collection
            // shares this filter and sort.
            CollectionView = CollectionViewSource.GetDefaultView(Items);

            // Add the loading view to the dataset controller view
            Loaded += _DatasetViewController_Loaded;
        }

        void _DatasetViewController_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribes at once, so the overlay is added and the actions are wired only on the
            // first Loaded, even if the view is later unloaded and loaded again.
            Loaded -= _DatasetViewController_Loaded;
            Grid grid;
            // The overlay goes into row 0, column 0 of the first Grid found in the visual tree.
            // With no Grid, the overlay is still configured but never added to the view.
            if ((grid = GetFirstChildOfType<Grid>()) != null) {
                Grid.SetColumn(LoadViewController, 0);
                Grid.SetRow(LoadViewController, 0);
                grid.Children.Add(LoadViewController);
            }

            // Set the actions in the LoadViewController
            LoadViewController.OnStop = () =>
            {
                // Stop only sends a request to the manager. The stop button is disabled and the
                // message shows that stopping is pending until the manager's callbacks end the
                // load.
                Manager.requestStop();
                LoadViewController.CanStop = false;
                LoadViewController.Message = "Stopping000_Label".Localize();
            };
            LoadViewController.OnRefresh = () =>
            {
                // Retry simply repeats a full refresh, with a null event argument.
                RefreshContentData(null);
            };

            // Listen for changes to the search string
            SearchStringChanged += delegate()
            {
                // Each search change replaces the filter. An item stays visible when any of its
                // SearchableValuesForItem strings matches SearchString, so an item that returns an
                // empty array is always hidden.
                CollectionView.Filter = delegate(object o) 
                {
                    string[] searchableValues = this.SearchableValuesForItem((T)o);
                    foreach (var searchableValue in searchableValues) {
                        if (Lucene.Search(SearchString, searchableValue)) {
                            return true;
                        }
                    }
                    return false;
                };
            };
        }

        // Searching
        public abstract string[] SearchableValuesForItem(T o);

        #region Viewing

        // Refreshing the data manager
        public override void RefreshContentData(ExecutedRoutedEventArgs e)
        {
            // Without a Manager nothing happens, and the overlay and toolbar stay as they were.
            if (Manager == null)
                return;

            // Hides the toolbar and resets the overlay to a clean, animated, stoppable state
            // before loading; the toolbar comes back only through the success callback.
            ToolbarHidden = true;
            Loading = true;
            LoadViewController.Error = false;
            LoadViewController.Message = "";
            LoadViewController.Animating = true;
            LoadViewController.CanStop = true;
            // The three callbacks are handed to the manager together with this view's Dispatcher
            // and Send priority, and each of them updates UI-bound properties.
            Manager.load(DefaultSuccessCallback(), DefaultErrorCallback(), DefaultProgressCallback(), Dispatcher, System.Windows.Threading.DispatcherPriority.Send);
        }

        // When the view appears, reload the data unless it is already loading.
        public override void DidBecomeActive()
        {
            // Checks both this view's Loading flag and the manager's own state, so a load already
            // under way is not restarted. Because an error leaves Loading true, a failed view is
            // not reloaded on reactivation; only the overlay's refresh action retries.
            if (!Loading && Manager != null && Manager.loadState() != ModernDatasetManager.LoadState.Loading) {
                RefreshContentData(null);
            }
        }

        // Default generic callback functions, which can be used by other classes
        public virtual ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback()
        {
            return () => {
                // Copies the manager's items into the existing Items collection, so any previous
                // content is dropped.
                Items.Clear();
                foreach (T item in Manager?.items<T>()) {
                    Items.Add(item);
                }
                // Refreshing reapplies the current filter and sort to the new content. The command
                // requery at the end matters because ValidateCommand depends on the load state.
                this.CollectionView.Refresh();
                Loading = false;
                ToolbarHidden = false;
                CommandManager.InvalidateRequerySuggested();
            };
        }

        public virtual ModernDatasetManager.LoadCallback.CSCallback DefaultErrorCallback()
        {
            return () => {
                // Leaves Loading and ToolbarHidden as they are, so the overlay stays up and
                // DisplayError turns it into an error display.
                DisplayError(Manager.error());
                CommandManager.InvalidateRequerySuggested();
            };
        }

        public virtual ModernDatasetManager.LoadCallback.CSCallback DefaultProgressCallback()
        {
            return () => {
                // Copies the manager's current message and progress values into the overlay each
                // time progress is reported.
                LoadViewController.Message = Manager.message();
                LoadViewController.Progress = Manager.progress();
                LoadViewController.ProgressMax = Manager.progressMax();
                LoadViewController.Indeterminate = Manager.progressIsIndeterminate();
                CommandManager.InvalidateRequerySuggested();
            };
        }

        #endregion

        #region Loading

        public virtual void DisplayError(Error error)
        {
            // A null error, or one that reports success, is ignored and leaves the overlay
            // untouched.
            if (error == null || error.success()) {
                return;
            }

            // Loading is forced to true so the overlay is visible to carry the error, even if it
            // was hidden before.
            Loading = true;

            LoadViewController.Error = true;
            LoadViewController.Animating = false;
            LoadViewController.SetLoadingTitle("UnableToLoadData_Info".Localize());
            LoadViewController.Message = error.message();

            // When another view is current in the main window, a dialog also reports the error,
            // because this view's overlay is not on screen.
            if (MainWindowController.CurrentViewController != this) {
                DialogBoxWindow.ShowDialogBoxError("UnableToLoadData_Info".Localize(), error.message(), "", MainWindowController);
            }
        }

        /// <summary>
        /// Depth-first search: each child is tested, and if it is not a U, its whole subtree is
        /// searched before the next sibling. A deep match under an earlier child therefore wins
        /// over a shallower later sibling. The search starts from this view when o is null, and
        /// returns null when nothing matches.
        /// </summary>
        U GetFirstChildOfType<U>(DependencyObject o = null) where U : DependencyObject
        {
            if (o == null)
                o = this;

            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(o); i++) {
                var child = VisualTreeHelper.GetChild(o, i);
                U casted = child as U;
                if (casted == null) {
                    casted = GetFirstChildOfType<U>(child);
                }

                var f = casted;
                if (f != null) {
                    return f;
                }
            }

            return null;
        }

        #endregion

        #region RoutedEventArgs
        /// <summary>
        /// While the manager is loading, every command is refused. Otherwise only the refresh
        /// command is accepted, and only when HasRefreshFeature is set; any other command returns
        /// false here.
        /// </summary>
        public virtual bool ValidateCommand(RoutedCommand command)
        {
            // If the query is busy, disallow all commands
            if (Manager.loadState() == ModernDatasetManager.LoadState.Loading) {
                return false;
            }

            return command.Name == MainWindowController.Commands.RefreshContentData.Name && HasRefreshFeature;
        }
        #endregion

        #region Opening external panels

        public void ShowChooseDestinationPanel(Action<string> completion)
        {
            // A null path means the dialog was cancelled, and in that case the completion is not
            // called.
            var path = DialogBoxWindow.ShowFolderBrowserDialog();
            if (path != null) {
                completion(path);
            }
        }

        public void ShowOpenPanel(Action<List<string>> completion, string[] allowedExtensions)
        {
            // The button result selects the mode: null or 0 means Cancel, 1 picks files, and any
            // other value picks a folder.
            var results = DialogBoxWindow.ShowDialogBoxWithCustomButtons("ConfirmSelection_Title".Localize(), "WhatWouldYouLikeToCopy_Info".Localize(),
                completion: null, kind: DialogKind.Question,
                buttons: new List<DialogButton> {
                    new DialogButton("Cancel_UserAction".Localize(), DialogButton.Behavior.Cancel, 0),
                    new DialogButton("File_Label".Localize(), DialogButton.Behavior.Default, 1),
                    new DialogButton("Folder_Label".Localize(), DialogButton.Behavior.Normal, 2)
                }
            );
            if (results == 0 || results == null) {
                return;
            }

            // Once a file or folder has been chosen, the completion is called even when filtering
            // leaves this list empty.
            List<string> paths = new List<string>();
            if (results == 1) {
                var chosenPaths = DialogBoxWindow.ShowOpenDialog("File_Label".Localize(), "", "");
                if (chosenPaths == null || chosenPaths.Length == 0) {
                    return;
                }
                if (allowedExtensions == null || allowedExtensions.Length == 0) {
                    paths.AddRange(chosenPaths);
                }
                else {
                    foreach (string path in chosenPaths) {
                        if (Path.HasExtension(path)) {
                            foreach (string extension in allowedExtensions) {
                                // Extensions are compared with ==, so they must include the
                                // leading dot and match case exactly: with ".mp3" allowed,
                                // "song.mp3" passes but "song.MP3" does not.
                                if (Path.GetExtension(path) == extension) {
                                    paths.Add(path);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else {              
                var chosenPath = DialogBoxWindow.ShowFolderBrowserDialog();
                if (chosenPath == null) {
                    return;
                }
                if (allowedExtensions == null || allowedExtensions.Length == 0) {
                    // Without an extension filter, the chosen folder itself is returned rather
                    // than its contents.
                    paths.Add(chosenPath);
                }
                else {
                    // With a filter, the folder is searched through all its subfolders; an
                    // unreadable folder can make this add nothing.
                    paths.AddRange(_SearchDirectory(chosenPath, allowedExtensions)); // get all paths in directory recursively
                }
            }

            // List of strings
            completion(paths);
        }

        /// <summary>
        /// Returns an empty list when the drop carries no file paths. Without a filter, every
        /// dropped path is returned, folders included. With a filter, a matching path is kept, a
        /// non-matching folder is searched recursively, and a non-matching file is dropped.
        /// </summary>
        public List<string> FilesFromDragEventArgs(DragEventArgs args, string[] allowedExtensions)
        {
            string[] urls = null;
            List<string> paths = new List<string>();
            if (args.Data.GetDataPresent(DataFormats.FileDrop)) {
                urls = args.Data.GetData(DataFormats.FileDrop, true) as string[];
            }

            if (urls == null || urls.Length == 0) {
                return paths;
            }

            if (allowedExtensions == null || allowedExtensions.Length == 0) {
                paths.AddRange(urls);
            }
            else {
                foreach(var path in urls) {
                    bool added = false;
                    foreach (string extension in allowedExtensions) {
                        if (Path.HasExtension(path) && Path.GetExtension(path) == extension) {
                            added = true;
                            paths.Add(path);
                            break;
                        }
                    }

                    // A folder whose own name ends in an allowed extension is taken as one item
                    // and is not searched.
                    if (!added && Directory.Exists(path)) {
                        paths.AddRange(_SearchDirectory(path, allowedExtensions));
                    }
                }
            }

            return paths;
        }

        /// <summary>
        /// Subdirectories whose names carry an allowed extension are returned as items themselves
        /// and are not entered; other subdirectories are searched. Files directly in dir are added
        /// last. Any exception, such as an unreadable directory, makes this level return an empty
        /// list: what was gathered at this level is discarded, but the caller goes on with its
        /// other subdirectories.
        /// </summary>
        List<string> _SearchDirectory(string dir, string[] allowedExtensions)
        {
            List<string> paths = new List<string>();
            try {
                foreach (var subdir in Directory.GetDirectories(dir)) {
                    if (Path.HasExtension(subdir)) {
                        foreach (string extension in allowedExtensions) {
                            if (Path.GetExtension(subdir) == extension) {
                                paths.Add(subdir);
                                break;
                            }
                        }
                    }
                    else {
                        // The subdirectory's files are checked here and also by the recursive call
                        // below, which scans the same files again, so only paths not already found
                        // are taken from it.
                        foreach (var dirsChild in Directory.GetFiles(subdir)) {
                            foreach (string extension in allowedExtensions) {
                                if (Path.GetExtension(dirsChild) == extension) {
                                    paths.Add(dirsChild);
                                    break;
                                }
                            }
                        }
                        paths.AddRange(_SearchDirectory(subdir, allowedExtensions).Except(paths).ToList());
                    }
                }
                foreach (var file in Directory.GetFiles(dir)) {
                    foreach (string extension in allowedExtensions) {
                        if (Path.GetExtension(file) == extension) {
                            paths.Add(file);
                            break;
                        }
                    }
                }
                return paths;
            }
            catch {
                return new List<string>();
            }
        }

        #endregion

        #region Sorting

        /// <summary>
        /// Header of the currently sorted column; its arrow template is cleared when a different
        /// header is clicked.
        /// </summary>
        GridViewColumnHeader _LastClicked
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as Ascending, the enum's default value, and only matters when the same header is
        /// clicked again.
        /// </summary>
        ListSortDirection _LastDirection
        {
            get;
            set;
        }

        public void GridViewColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
            if (headerClicked == null) {
                return;
            }

            // The Padding header is the filler beyond the last column and has no column to sort.
            if (headerClicked.Role == GridViewColumnHeaderRole.Padding) {
                return;
            }

            // Clicking a new header sorts ascending. Clicking the same header again flips the
            // direction, so repeated clicks give Ascending, Descending, Ascending.
            ListSortDirection direction;
            if (headerClicked != _LastClicked) {
                direction = ListSortDirection.Ascending;
            }
            else if (_LastDirection == ListSortDirection.Ascending) {
                direction = ListSortDirection.Descending;
            }
            else {
                direction = ListSortDirection.Ascending;
            }

            // The sort property is the Tag of the GridViewColumnHeader used as the column's
            // Header. Without such a Tag the click changes nothing, not even the remembered header
            // or direction.
            var columnTabName = (headerClicked.Column.Header as GridViewColumnHeader)?.Tag as string;

            if (columnTabName == null) {
                return;
            }
            SortBy(columnTabName, direction);

            if (direction == ListSortDirection.Ascending) {
                // The arrow templates are looked up with FindResource, which throws if the key
                // cannot be found.
                headerClicked.Column.HeaderTemplate = FindResource("HeaderTemplateAscending") as DataTemplate;
            }
            else {
                headerClicked.Column.HeaderTemplate = FindResource("HeaderTemplateDescending") as DataTemplate;
            }

            // Remove arrow from previously sorted header
            if (_LastClicked != null && _LastClicked != headerClicked) {
                // Only one header shows an arrow at a time, matching the single sort key that
                // SortBy keeps.
                _LastClicked.Column.HeaderTemplate = null;
            }

            _LastClicked = headerClicked;
            _LastDirection = direction;
        }

        /// <summary>
        /// Replaces any earlier sort with a single key, so sorts never stack across columns. The
        /// property is a path on T that the collection view sorts by; a null property is ignored.
        /// </summary>
        public virtual void SortBy(string property, ListSortDirection direction)
        {
            if (property == null) {
                return;
            }

            SortDescription sd = new SortDescription(property, direction);
            CollectionView.SortDescriptions.Clear();
            CollectionView.SortDescriptions.Add(sd);
            CollectionView.Refresh();
        }

        #endregion
    }
}
