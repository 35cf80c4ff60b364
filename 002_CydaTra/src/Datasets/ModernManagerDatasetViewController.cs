/*
 * Shows a dataset's items loaded through a dataset manager. A load or refresh asks the manager to
 * start, passing success, error and progress callbacks that run on this view's dispatcher. It
 * keeps the returned UUID so that Dispose or an archive-selected notification can detach those
 * callbacks. Success copies the manager's items into the observable Items collection, whose
 * default collection view is filtered by the search string and sorted by clicked column headers.
 * The Loading flag shows or hides an overlay load view, which displays progress, errors or an
 * empty-dataset message and offers stop and refresh actions. Subclasses supply the searchable
 * values per item, the toolbar buttons and the status text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using NORSANEX;
using NORSANEX.Notifications;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.MainWindow;
using CydaTra.UICustom.DialogBox;

namespace CydaTra.Datasets
{    
    // MODERN CONTROLLER BASE CLASS
    public abstract class ModernManagerDatasetViewController<T, M> : ModernManagerDatasetViewControllerBase, IDisposable, DeviceOrBackupViewDelegate where T : CoreObject where M : ModernDatasetManager
    {
        // Dispose
        
        private bool Disposed { get; set; }
        
        /// <summary>
        /// Detaches the manager callbacks registered under the latest load UUID, so the manager
        /// stops calling into this view. The Disposed flag makes later calls return right after the
        /// base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            
            if (Disposed)
            {
                return;
            }
            
            Disposed = true;
            
            if (disposing)
            {
                // The property is read into a local once, then tested and used.
                UUID loadingUUID = LoadingUUID;

                if (loadingUUID != null)
                {
                    ((ModernDatasetManager)this.Manager)?.removeCallbacks(loadingUUID);
                }
            }
        }

        // PROPERTIES

        // Device
        public static DependencyProperty DeviceProperty = DependencyProperty.Register("Device", typeof(NORSANEX.Device), typeof(ModernManagerDatasetViewController<T, M>), new PropertyMetadata(null, (o, e) =>
        {
            // Keeps iOSDevice in step with Device: it is set to the new value when that value is
            // an iOSDevice, and to null for any other device or for null.
            var me = o as ModernManagerDatasetViewController<T, M>;
            if (me != null)
            {
                me.iOSDevice = e.NewValue is NORSANEX.iOSDevice ? e.NewValue as NORSANEX.iOSDevice : null;
            }
        }));

        public override NORSANEX.Device Device
        {
            get { return (NORSANEX.Device)GetValue(DeviceProperty); }
            protected set { SetValue(DeviceProperty, value); }
        }

        /// <summary>
        /// Mirror of Device, typed as iOSDevice. Only the Device change callback sets it.
        /// </summary>
        public static DependencyProperty iOSDeviceProperty = DependencyProperty.Register("iOSDevice", typeof(NORSANEX.iOSDevice), typeof(ModernManagerDatasetViewController<T, M>), new PropertyMetadata(null));
        // Convenience
        public NORSANEX.iOSDevice iOSDevice
        {
            get { return this.GetValue(iOSDeviceProperty) as NORSANEX.iOSDevice; }
            private set { SetValue(iOSDeviceProperty, value); }
        }

        // Manager
        public static DependencyProperty ManagerProperty = DependencyProperty.Register("Manager", typeof(M), typeof(ModernManagerDatasetViewController<T, M>), new PropertyMetadata(null));

        public M Manager
        {
            get { return GetValue(ManagerProperty) as M; }
            set { SetValue(ManagerProperty, value); }
        }

        // Items
        public static DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(System.Collections.ObjectModel.ObservableCollection<T>), typeof(ModernManagerDatasetViewController<T, M>), new PropertyMetadata(null));

        /// <summary>
        /// CollectionView is built in the constructor from the collection that exists at that time.
        /// This setter does not rebuild it, so sorting and filtering keep acting on that first
        /// instance.
        /// </summary>
        public ObservableCollection<T> Items
        {
            get { return (ObservableCollection<T>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        // CollectionView
        public static DependencyProperty CollectionViewProperty = DependencyProperty.Register("CollectionView", typeof(ICollectionView), typeof(ModernManagerDatasetViewController<T, M>), new PropertyMetadata(null));

        public ICollectionView CollectionView
        {
            get { return (ICollectionView)GetValue(CollectionViewProperty); }
            set { SetValue(CollectionViewProperty, value); }
        }

        // LoadViewController
        public static DependencyProperty LoadViewControllerProperty = DependencyProperty.Register("LoadViewController", typeof(DatasetLoadViewController), typeof(ModernManagerDatasetViewController<T, M>), new PropertyMetadata(null));

        public DatasetLoadViewController LoadViewController
        {
            get { return (DatasetLoadViewController)GetValue(LoadViewControllerProperty); }
            private set { SetValue(LoadViewControllerProperty, value); }
        }

        // Loading
        public static DependencyProperty LoadingProperty = DependencyProperty.Register("Loading", typeof(bool), typeof(ModernManagerDatasetViewController<T, M>), new PropertyMetadata(false, (o, e) =>
        {
            var me = o as ModernManagerDatasetViewController<T, M>;
            if (me != null)
            {
                // Hidden keeps the load view's layout space, unlike the Collapsed state the
                // constructor starts with. The load view sits in cell 0,0 of the content grid, so
                // while it is shown it covers the list.
                if ((bool)e.NewValue)
                {
                    me.LoadViewController.Visibility = Visibility.Visible;
                }
                else
                {
                    me.LoadViewController.Visibility = Visibility.Hidden;
                }
            }
        }));

        public bool Loading
        {
            get { return (bool)GetValue(LoadingProperty); }
            set { SetValue(LoadingProperty, value); }
        }

        // LOADING
        public override void LoadData()
        {
            // The plain load lets the manager choose between the device and the backup.
            LoadData(ModernDatasetManager.PreferredLoadType.Automatic);
        }

        /// <summary>
        /// Handle returned by the manager for the callbacks of the latest load or refresh. Each new
        /// request overwrites it, so only the newest set of callbacks can be removed by Dispose or
        /// _ArchiveSelected.
        /// </summary>
        private UUID LoadingUUID { get; set; }
        
        public void LoadData(ModernDatasetManager.PreferredLoadType preferredLoadType)
        {
            // The base load runs after the title is set and before the stop and refresh actions
            // are installed.
            LoadViewController.Title = this.Title;
            
            base.LoadData();

            // Stopping only asks the manager to stop and disables the button. The load view keeps
            // showing until the manager reports back through the success or error callback.
            LoadViewController.OnStop = new Action(() =>
            {
                ((ModernDatasetManager)this.Manager)?.requestStop();
                LoadViewController.CanStop = false;
                LoadViewController.Message = L10N.Localize("Stopping000_Label");
            });

            LoadViewController.OnRefresh = new Action(() =>
            {
                LoadViewController.Title = this.Title;
                LoadViewController.Message = L10N.Localize("Loading000_Info");
                this.RefreshContentData(null);
            });

            // Clears any previously shown screen data before the new load starts.
            ScreenData = null;

            Loading = true;
            LoadViewController.Error = false;
            LoadViewController.Message = "";
            LoadViewController.Animating = true;
            LoadViewController.CanStop = true;

            // With no manager, nothing is requested and LoadingUUID becomes null. The callbacks
            // are queued on this view's Dispatcher at Send priority.
            LoadingUUID = ((ModernDatasetManager)this.Manager)?.load(DefaultSuccessCallback(), DefaultErrorCallback(), DefaultProgressCallback(), preferredLoadType, Dispatcher, DispatcherPriority.Send);
        }

        // SEARCH
        private bool Filter(object o)
        {
            // Case-insensitive substring search. For example, " Ab " becomes "ab" and matches an
            // item value "CABLE", because "cable" contains "ab". An empty search accepts every
            // object, and an object that is not a T is rejected.
            string s = this.SearchString ?? "";
            s = s.ToLower().Trim();

            if (s.Length == 0)
            {
                return true;
            }

            T val = o as T;

            if (val == null)
            {
                return false;
            }

            string[] searchableValuesForItem = SearchableValuesForItem(val);

            foreach (string a in searchableValuesForItem)
            {
                // Each value is lowered and trimmed as well. The first value that contains the
                // search text accepts the item.
                if (a.ToLower().Trim().Contains(s))
                {
                    return true;
                }
            }

            return false;
        }

        public virtual void SearchTextDidChange()
        {
            // Assigning Filter makes the collection view evaluate every item again against the
            // current search string.
            CollectionView.Filter = (a) =>
            {
                return this.Filter(a);
            };

            this.UpdateStatusText();
        }

        // EMPTY
        public bool ShowEmptyScreen { get; set; }

        // OBSERVERS

        private GenericObserver _ArchiveObserver { get; set; }

        // ACTIONS

        private void _Stop()
        {
            // Repeats the steps of the OnStop action from LoadData, but calls the manager
            // directly, so it needs a non-null Manager.
            this.Manager.requestStop();
            LoadViewController.CanStop = false;
            LoadViewController.Message = L10N.Localize("Stopping000_Label");
        }

        // NOTIFICATIONS

        private void _ArchiveSelected(Notification notification)
        {
            // Only a notification whose sender is this view's own device is handled, and only
            // while a manager exists. The load is then stopped and its callbacks are detached, so
            // this view receives no further results from it.
            NORSANEX.iOSDevice device = notification.Sender as NORSANEX.iOSDevice;

            if (device == null || device != this.Device || this.Manager == null)
            {
                return;
            }

            Manager.requestStop();
            
            UUID loadingUUID = LoadingUUID;

            if (loadingUUID != null)
            {
                Manager.removeCallbacks(loadingUUID);
            }
        }
        
        private void _DatasetViewController_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler unsubscribes itself, so inserting the load view, subscribing to search
            // changes and creating the observer each happen once.
            Loaded -= _DatasetViewController_Loaded;

            // The load view is placed only if a Grid is found below this view. Without one, it
            // never enters the visual tree.
            Grid grid = this.GetFirstChildOfType<Grid>();

            if (grid != null)
            {
                Grid.SetColumn(LoadViewController, 0);
                Grid.SetRow(LoadViewController, 0);
                grid.Children.Add(LoadViewController);
            }

            SearchStringChanged += delegate
            {
                SearchTextDidChange();
            };

            // The notification handler runs synchronously on the application dispatcher before it
            // reads or sets this view's dependency properties.
            _ArchiveObserver = new GenericObserver(new GenericObserver.NotificationCallback(delegate (Notification n)
            {
                Application.Current.Dispatcher.Invoke(delegate
                {
                    _ArchiveSelected(n);
                });
            }), new string[] { NORSANEX.iOSDevice.NotificationArchiveHasBeenSelected });
        }
        
        /// <summary>
        /// Reuses the load view in its error style, with no animation, to show the empty-dataset
        /// message. Loading stays true, so the overlay covers the empty list and the toolbar stays
        /// hidden. Refresh switches the view back to the loading style and calls
        /// RefreshContentData.
        /// </summary>
        public virtual void SetAsEmpty()
        {
            this.Loading = true;
            this.ToolbarHidden = true;
            this.LoadViewController.Error = true;
            this.LoadViewController.Animating = false;
            this.LoadViewController.Title = this.Title;
            this.LoadViewController.Message = L10N.Localize("DatasetEmpty_Info");

            this.LoadViewController.OnRefresh = new Action(() =>
            {
                this.LoadViewController.Title = this.Title;
                this.LoadViewController.Message = L10N.Localize("Loading000_Info");
                this.LoadViewController.Error = false;
                this.LoadViewController.Animating = true;
                this.RefreshContentData(null);
            });
        }

        // API
        public virtual bool ValidateCommand(RoutedCommand command)
        {
            // Every command is refused while the manager's load state is Stopped. The refresh
            // command also needs HasRefreshFeature. Any other command is accepted only if
            // ImplementsModelMethod finds a method for its name.
            if (Manager != null && Manager.loadState() == NORSANEX.ModernDatasetManager.LoadState.Stopped)
            {
                return false;
            }

            if (command.Name == CydaTra.ApplicationCommands.Shared.RefreshContentData.Name)
            {
                if (this.HasRefreshFeature == false)
                {
                    return false;
                }
            }

            // A command this view has no method for goes on to the next target (the device page,
            // the main window), as the dispatcher does for targets without ValidateCommand.
            return this.ImplementsModelMethod(new Action<ExecutedRoutedEventArgs>(RefreshData), command.Name);
        }


        /// <summary>
        /// The completion runs only when a folder was chosen. A cancelled dialog returns null and
        /// nothing is invoked.
        /// </summary>
        public void ShowChooseDestinationPanel(Action<string> completion)
        {
            string path = DialogBoxWindow.ShowFolderBrowserDialog(null, null);

            if (path != null)
            {
                completion.Invoke(path);
            }
        }
        /// <summary>
        /// The first dialog asks whether to pick files or a folder. A null result or button 0
        /// (Cancel) ends without calling the completion.
        /// </summary>
        public void ShowOpenPanel(Action<List<string>> completion, string[] allowedExtensions)
        {
            int? action = DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("ConfirmSelection_Title"),
                                                           L10N.Localize("WhatWouldYouLikeToCopy_Info"), "",
                                                           DialogKind.Question,
                                                           new List<DialogButton>() { new DialogButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel, 0),
                                                                                      new DialogButton(L10N.Localize("File_Label"), DialogButton.Behavior.Default, 1),
                                                                                      new DialogButton(L10N.Localize("Folder_Label"), DialogButton.Behavior.Normal, 2) }, null);
            if (action != null && action != 0)
            {
                List<string> paths = new List<string>();

                if (action == 1)
                {
                    // FILE

                    string[] result = DialogBoxWindow.ShowOpenDialog(L10N.Localize("File_Label"), "", "", null);

                    // Cancelling or picking nothing returns without calling the completion.
                    if (result == null || result.Length == 0)
                    {
                        return;
                    }

                    if (allowedExtensions == null || allowedExtensions.Length == 0)
                    {
                        paths.AddRange(result);
                    }
                    else
                    {
                        // Path.GetExtension keeps the leading dot, so allowed extensions must
                        // include it. For example, "photo.JPG" yields ".jpg", which matches ".jpg"
                        // but not "jpg". Files without an extension are dropped.
                        string[] allowedExtensionsLower = allowedExtensions.Select(s => s.ToLower()).ToArray<string>();

                        foreach (string path in result)
                        {
                            if (System.IO.Path.HasExtension(path))
                            {
                                foreach (string allowedExtension in allowedExtensionsLower)
                                {
                                    if (System.IO.Path.GetExtension(path).ToLower() == allowedExtension)
                                    {
                                        paths.Add(path);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // FOLDER

                    string folderSelected = DialogBoxWindow.ShowFolderBrowserDialog(null, null);

                    if (folderSelected == null)
                    {
                        return;
                    }

                    // Without an extension filter, the folder path itself is passed on. With a
                    // filter, the files found by DropHelper.SearchDirectory are passed instead.
                    if (allowedExtensions == null || allowedExtensions.Length == 0)
                    {
                        paths.Add(folderSelected);
                    }
                    else
                    {
                        paths.AddRange(DropHelper.SearchDirectory(folderSelected, allowedExtensions));
                    }
                }

                // The completion can receive an empty list when no picked file passed the filter.
                completion.Invoke(paths);
            }
        }
         
        // DYNAMISM
        public override ModernDatasetManager GetManager()
        {
            return this.Manager;
        }

        /// <summary>
        /// The last clicked header and its direction, kept so that a second click on the same
        /// header reverses the sort.
        /// </summary>
        private GridViewColumnHeader _LastClicked { get; set; }

        private ListSortDirection _LastDirection { get; set; }

        /// <summary>
        /// Clicking a new header sorts ascending, and clicking the same header again toggles the
        /// direction. For example, clicking Name, Name, then Size sorts Name ascending, then Name
        /// descending, then Size ascending, and the Name arrow template is removed.
        /// </summary>
        public void GridViewColumnHeaderClicked(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader column = e.OriginalSource as GridViewColumnHeader;

            if (column == null)
            {
                return;
            }

            if (column.Role == GridViewColumnHeaderRole.Padding)
            {
                return;
            }

            ListSortDirection direction;

            if (column != this._LastClicked)
            {
                direction = ListSortDirection.Ascending;
            }
            else
            {
                if (this._LastDirection == ListSortDirection.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                }
            }

            // The sort property comes from the string Tag of the column's header. A header without
            // one is ignored, and the remembered header and direction stay unchanged.
            string property = (column.Column.Header as GridViewColumnHeader)?.Tag as string;

            if (property == null)
            {
                return;
            }

            this.SortBy(property, direction);

            if (direction == ListSortDirection.Ascending)
            {
                // The arrow templates are looked up as resources named HeaderTemplateAscending and
                // HeaderTemplateDescending.
                column.Column.HeaderTemplate = this.FindResource("HeaderTemplateAscending") as DataTemplate;
            }
            else
            {
                column.Column.HeaderTemplate = this.FindResource("HeaderTemplateDescending") as DataTemplate;
            }

            if (this._LastClicked != null && this._LastClicked != column)
            {
                this._LastClicked.Column.HeaderTemplate = null;
            }

            this._LastClicked = column;
            this._LastDirection = direction;
        }

        /// <summary>
        /// Sorts by one key only: any earlier sort descriptions are replaced, then the view is
        /// refreshed.
        /// </summary>
        public virtual void SortBy(string property, ListSortDirection direction)
        {
            if (property == null)
            {
                return;
            }

            SortDescription s = new SortDescription(property, direction);

            this.CollectionView.SortDescriptions.Clear();
            this.CollectionView.SortDescriptions.Add(s);
            this.CollectionView.Refresh();
        }
        
        public override void RefreshData(ExecutedRoutedEventArgs e)
        {
            RefreshData(ModernDatasetManager.PreferredLoadType.Automatic);
        }
        
        /// <summary>
        /// Like LoadData, but it calls the manager's refresh, returns right after the base refresh
        /// when there is no manager, hides the toolbar and keeps the existing OnRefresh action.
        /// </summary>
        public void RefreshData(ModernDatasetManager.PreferredLoadType preferredLoadType)
        {
            LoadViewController.Title = this.Title;
            
            base.RefreshData(null);
            
            if (this.Manager == null)
            {
                return;
            }

            ScreenData = null;

            ToolbarHidden = true;
            Loading = true;
            LoadViewController.Error = false;
            LoadViewController.Title = this.Title;
            LoadViewController.Message = L10N.Localize("Loading000_Info");
            LoadViewController.Animating = true;
            LoadViewController.CanStop = true;

            LoadViewController.OnStop = new Action(() =>
            {
                this.Manager.requestStop();
                LoadViewController.CanStop = false;
                LoadViewController.Message = L10N.Localize("Stopping000_Label");
            });
            
            LoadingUUID = this.Manager.refresh(DefaultSuccessCallback(), DefaultErrorCallback(), DefaultProgressCallback(), preferredLoadType, Dispatcher, DispatcherPriority.Send);
        }

        /// <summary>
        /// When the manager has already finished loading but Items is still empty, the success
        /// handler is run again to fill the list from the manager.
        /// </summary>
        public override void DidBecomeActive()
        {
            if (this.Manager != null && this.Manager.loadState() == NORSANEX.ModernDatasetManager.LoadState.Loaded && this.Items.Count == 0)
            {
                DefaultSuccessCallback()?.Invoke();
            }
        }
        
        /// <summary>
        /// These factories are virtual, so a subclass override changes the callbacks that both load
        /// and refresh pass to the manager.
        /// </summary>
        public virtual NORSANEX.ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback()
        {
            NORSANEX.ModernDatasetManager.LoadCallback.CSCallback callback = new NORSANEX.ModernDatasetManager.LoadCallback.CSCallback(this._Success);


            return callback;
        }

        public virtual NORSANEX.ModernDatasetManager.LoadCallback.CSCallback DefaultErrorCallback()
        {
            NORSANEX.ModernDatasetManager.LoadCallback.CSCallback callback = new NORSANEX.ModernDatasetManager.LoadCallback.CSCallback(this._Error);
            return callback;
        }

        public virtual NORSANEX.ModernDatasetManager.LoadCallback.CSCallback DefaultProgressCallback()
        {
            NORSANEX.ModernDatasetManager.LoadCallback.CSCallback callback = new NORSANEX.ModernDatasetManager.LoadCallback.CSCallback(this._Progress);
            return callback;
        }

        /// <summary>
        /// Forces the load from the device instead of letting the manager choose.
        /// </summary>
        public void LoadFromDevice()
        {
            LoadData(ModernDatasetManager.PreferredLoadType.FromDevice);
        }
        
        public void LoadFromBackup()
        {
            LoadData(ModernDatasetManager.PreferredLoadType.FromBackup);
        }

        public abstract override List<CydaTra.DatasetToolbarButton> ToolbarButtons();

        /// <summary>
        /// Returns at once when the manager is gone or no longer has its native handle. Otherwise
        /// it replaces Items with the manager's items; a null list leaves Items empty.
        /// </summary>
        private void _Success()
        {
            if (this.Manager == null || !this.Manager.HasSwigHandle())
            {
                return;
            }

            Items.Clear();

            List<T> items = (this.Manager as ModernDatasetManager)?.items<T>();

            if (items != null)
            {
                Items.AddRange(items);
            }

            // Refreshing the view applies the current filter and sort to the new items.
            this.CollectionView.Refresh();
            this.Loading = false;
            this.ToolbarHidden = false;

            if (this.Items.Count == 0 && this.ShowEmptyScreen)
            {
                this.SetAsEmpty();
            }
            else
            {
                UpdateStatusText();
            }

            // Makes WPF query CanExecute again, so command states reflect the new load state.
            CommandManager.InvalidateRequerySuggested();
        }

        private void _Error()
        {
            if (this.Manager == null || !this.Manager.HasSwigHandle())
            {
                return;
            }

            // The manager's error is shown through DisplayError, which ignores a null or
            // successful error.
            this.DisplayError(this.Manager.error());
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// A failed load keeps the load view up in place of the content, showing the error; when
        /// this view is not on screen, a dialog reports it too. A null or successful error
        /// changes nothing.
        /// </summary>
        public virtual void DisplayError(Error error)
        {
            if (error == null || error.success())
            {
                return;
            }

            Loading = true;

            LoadViewController.Error = true;
            LoadViewController.Animating = false;
            LoadViewController.Title = L10N.Localize("UnableToLoadData_Info");
            LoadViewController.Message = error.message();

            if (!IsVisible)
            {
                DialogBoxWindow.ShowDialogBoxError(L10N.Localize("UnableToLoadData_Info"), error.message(), "", App.Current?.MainWindowController);
            }
        }

        /// <summary>
        /// Subclasses write the status line. It is called after a successful non-empty load and
        /// after each search change.
        /// </summary>
        protected abstract void UpdateStatusText();


        /// <summary>
        /// On each progress report, a non-null search string is reset to null. The manager's
        /// message, progress values, indeterminate flag and wizard image are then copied to the
        /// load view.
        /// </summary>
        private void _Progress()
        {
            if (this.Manager == null || !this.Manager.HasSwigHandle())
            {
                return;
            }

            if (SearchString != null)
            {
                SearchString = null;
            }

            LoadViewController.Message = this.Manager.message();
            LoadViewController.Progress = this.Manager.progress();
            LoadViewController.ProgressMax = this.Manager.progressMax();
            LoadViewController.Indeterminate = this.Manager.progressIsIndeterminate();
            LoadViewController.WizardImage = this.Manager.wizardImage();
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// The load view starts Collapsed and appears once Loading changes. Items and its default
        /// collection view are created once here. Further setup waits for the first Loaded event.
        /// </summary>
        public ModernManagerDatasetViewController(iOSDataset dataset, Device device) : base(dataset, device)
        {
            this.LoadViewController = new DatasetLoadViewController();
            this.LoadViewController.Visibility = Visibility.Collapsed;

            this.Items = new ObservableCollection<T>();
            this.CollectionView = CollectionViewSource.GetDefaultView(Items);
            this.ShowEmptyScreen = true;

            this.Loaded += _DatasetViewController_Loaded;
        }

        /// <summary>
        /// Returns the strings the search filter matches against for one item.
        /// </summary>
        public abstract string[] SearchableValuesForItem(T o);
        
        /// <summary>
        /// Repeats the steps of the refresh action installed by SetAsEmpty.
        /// </summary>
        private void _RestartLoad()
        {
            this.LoadViewController.Title = this.Title;
            this.LoadViewController.Message = L10N.Localize("Loading000_Info");
            this.LoadViewController.Error = false;
            this.LoadViewController.Animating = true;
            this.RefreshContentData(null);
        }
    }
}
