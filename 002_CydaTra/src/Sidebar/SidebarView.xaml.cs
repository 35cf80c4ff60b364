/*
 * Shows the main window's sidebar as a WPF TreeView of device, section and shortcut entries taken
 * from a SidebarDataSource, and sends item clicks to the main window controller so it shows the
 * matching content view. Outside design mode the constructor rebuilds the data source.
 * Initialization sets up a drop helper that turns a single dragged storage directory into a
 * shortcut. Loading subscribes to device manager and device notifications and starts them; their
 * callbacks post work to the UI dispatcher to rebuild the tree, refresh labels and statuses, or
 * select a device. Selection helpers find items by device and location scheme and mark the chosen
 * container's ancestor path as active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using NORSANEX;
using NORSANEX.Debugging;
using NORSANEX.Notifications;

using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.Datasets.BaseClasses.Storage;
using CydaTra.Datasets.Storage;
using CydaTra.Datasets.Shortcuts;
using IMazing.Devices;
using CydaTra.Helpers;
using CydaTra.MainWindow;
using CydaTra.Operations;
using IMazing.Properties;
using CydaTra.UserInteraction;

namespace CydaTra.Sidebar
{
    /// <summary>
    /// Custom TreeView to display datasets per view
    /// A view is a name, an icon and a view controller
    /// </summary>
    public partial class SidebarView : TreeView, IDisposable
    {
        #region Notifications
        /// <summary>
        /// Observer for the five device manager events (availability, status change, selection,
        /// removal, connection failure); created in SubscribeToDeviceManagerNotifications and set
        /// back to null on unsubscribe.
        /// </summary>
        GenericObserver _DeviceManagerObserver = null;
        /// <summary>
        /// Observer for the device info refresh notification only; its callback updates device item
        /// labels.
        /// </summary>
        GenericObserver _DeviceObserver = null;
        #endregion

        #region Warnings
        bool _iOSWarningHasBeenDisplayed = false;
        #endregion

        #region Actions

        #region Device Section

        /// <summary>
        /// Each device section handler reads the selected tree item as a SidebarItem and passes its
        /// OwnerDevice to the matching main window controller method, so a SidebarItem must be
        /// selected when it runs. Only this one returns early when no main window controller is
        /// available.
        /// </summary>
        public void ShowDeviceInfoView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            if (_MainWindowController == null)
                return;

            _MainWindowController.ShowDeviceInfoViewForDevice(clickedVI.OwnerDevice);
        }

        public void ShowStorageView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowStorageViewForDevice(clickedVI.OwnerDevice);
        }

        public void ShowStorageAppsView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowStorageAppsViewForDevice(clickedVI.OwnerDevice);
        }
        public void ShowStorageFileAppView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowStorageFileAppViewForDevice(clickedVI.OwnerDevice);
        }
        
        public void ShowMediaView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowMediaViewForDevice(clickedVI.OwnerDevice);
        }

        public void ShowCameraRollView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowCameraRollViewForDevice(clickedVI.OwnerDevice);
        }

        public void ShowPhotoLibraryView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowPhotoLibraryForDevice(clickedVI.OwnerDevice);
        }

        public void ShowContactsView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowContactsViewForDevice(clickedVI.OwnerDevice);
        }

        public void ShowMessagesView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowMessagesViewForDevice(clickedVI.OwnerDevice);
        }

        public void ShowNotesView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowNotesViewForDevice(clickedVI.OwnerDevice);
        }

        public void ShowVoiceMailsView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowVoiceMailsViewForDevice(clickedVI.OwnerDevice);
        }

        public void ShowVoiceMemosView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowVoiceMemosViewForDevice(clickedVI.OwnerDevice);
        }

        public void ShowCallsView(object sender)
        {
            SidebarItem clickedVI = this.SelectedItem as SidebarItem;

            _MainWindowController.ShowCallsViewForDevice(clickedVI.OwnerDevice);
        }

        #endregion

        #region iMazing Section

        /// <summary>
        /// These section-level handlers don't look at the selection; they pass the sender straight
        /// through to the controller.
        /// </summary>
        public void ShowiCloudView(object sender)
        {
            _MainWindowController.ShowiCloudView(sender);
        }

        public void ShowBackupBrowserView(object sender)
        {
            _MainWindowController.ShowBackupBrowserView(sender);
        }

        #endregion

        #region Shortcuts Section

        public void ShowShortcutView(object sender)
        {
            // Only a selected SidebarShortcutItem opens a view; any other selection, or none, does
            // nothing.
            SidebarShortcutItem shortcut = this.SelectedItem as SidebarShortcutItem;

            if (shortcut == null)
                return;

            _MainWindowController.ShowShortcutViewForShortcut(shortcut.Shortcut);
        }

        #region Drag and drop
        /// <summary>
        /// Accepts a drag only when DatasetCopyHelper's shared data context is a storage selection
        /// of exactly one node whose file node is a directory. Two selected folders, or one file,
        /// give NoDrop. The event args are not read.
        /// </summary>
        private DropValidationResult _SidebarView_ValidateDragEnter(DropHelper<TreeView, TreeViewItem> dropHelper, DragEventArgs e)
        {
            var selection = DatasetCopyHelper.DataContext as StorageContentSelection;
            if (selection != null && selection.SelectedNodes.Count == 1 && selection.FileNode.IsDirectory)
                return DropValidationResult.Drop;

            return DropValidationResult.NoDrop;
        }

        private void _SidebarView_ValidDragOverAction(DropHelper<TreeView, TreeViewItem> dropHelper, DragEventArgs e)
        {

        }

        private void _SidebarView_ValidDropAction(DropHelper<TreeView, TreeViewItem> dropHelper, DragEventArgs e)
        {
            // The drop reads the same shared selection rather than the dragged data, and adds that
            // selection's file node as a shortcut.
            var selection = DatasetCopyHelper.DataContext as StorageContentSelection;
            if(selection != null)
                Singleton<ShortcutManager>.Instance.AddShortcut(selection.FileNode);
        }
        #endregion
        

        #endregion

        #endregion

        #region Device Manager Notifications

        public void SubscribeToDeviceManagerNotifications()
        {
            // Returns when the minimum components check fails, so both observers stay null and no
            // device events reach the sidebar.
            if (!Singleton<iTunes>.Instance.HasMinimumComponentsToRunIMazingInstalled())
                return;

            // Device manager notifications go to HandleDeviceManagerNotification; the device info
            // refresh goes to _HandleDeviceNotification.
            _DeviceManagerObserver = new GenericObserver(new GenericObserver.NotificationCallback(HandleDeviceManagerNotification), new string[]
            {
                DeviceManager.NotificationDeviceAvailable,
                DeviceManager.NotificationDeviceStatusChanged,
                DeviceManager.NotificationSelectDevice,
                DeviceManager.NotificationDeviceRemoved,
                DeviceManager.NotificationDeviceConnectionFailed
            });
            _DeviceObserver = new GenericObserver(new GenericObserver.NotificationCallback(_HandleDeviceNotification), new string[] { Device.NotificationDeviceInfosRefresh });
        }

        public void UnsubscribeToDeviceManagerNotifications()
        {
            // Removes the same names each observer was created with. If subscribing never
            // happened, the null checks leave only the clearing of the two fields.
            if (_DeviceManagerObserver != null)
            {
                _DeviceManagerObserver.Remove(new string[]
                {
                    DeviceManager.NotificationDeviceAvailable,
                    DeviceManager.NotificationDeviceStatusChanged,
                    DeviceManager.NotificationSelectDevice,
                    DeviceManager.NotificationDeviceRemoved,
                    DeviceManager.NotificationDeviceConnectionFailed
                });
            }
            if (_DeviceObserver != null)
                _DeviceObserver.Remove(new string[] { Device.NotificationDeviceInfosRefresh });

            // Clearing both references means a later SubscribeToDeviceManagerNotifications creates
            // new observers instead of reusing old ones.
            _DeviceManagerObserver = null;
            _DeviceObserver = null;
        }

        public void StartDeviceManagerNotifications()
        {
            // Gets the UserInteractionManager singleton before any device notifications are
            // started.
            Singleton<UserInteractionManager>.GetInstance();

            // Assigning replaces any earlier callback, so each displayable operation start
            // switches the main window to the operations view.
            OperationListViewController.GetInstance().DisplayableOperationStarted = () =>
            {
                _MainWindowController.ShowOperations(null);
            };

            // Device notifications start only when the components check passes, but the service
            // manager below is started unconditionally.
            if (Singleton<iTunes>.Instance.HasMinimumComponentsToRunIMazingInstalled())
                DeviceManager.getInstance().startNotificationsASync();

            iTunesServiceManager.GetInstance().StartiTunesService();
        }

        private void _HandleDeviceNotification(Notification notification)
        {
            // Ignores other notification names, and ignores the refresh before any data source
            // exists, for example in design mode.
            if (notification.name() != Device.NotificationDeviceInfosRefresh || DataSource == null)
                return;

            // The relabelling touches bound sidebar items, so it is posted to the UI dispatcher;
            // only SidebarDeviceItem children of the root are renamed, from their device's current
            // name.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                foreach (SidebarItem item in DataSource.RootItem.Children)
                {
                    if (item is SidebarDeviceItem)
                        item.Label = item.OwnerDevice.name();
                }
            }));
        }

        public void HandleDeviceManagerNotification(Notification notification)
        {
            string name = notification.name();

            // A notification without the device key is dropped before its name is checked, so even
            // a connection failure without it logs nothing.
            if (!notification.infos().ContainsKey(DeviceManager.NotificationInfoKeyDevice))
                return;

            BasicObject deviceObject = notification.infos()[DeviceManager.NotificationInfoKeyDevice];
            Device device = null;
            // A null device object continues with device null, while an object that cannot be
            // converted is logged as an error and the notification is dropped.
            if (deviceObject != null)
            {
                device = Device.DeviceFromNORSANEXObject(deviceObject);
                if (device == null)
                {
                    Obbevik.Error("device is null...");
                    return;
                }
            }

            // Availability rebuilds the whole tree on the UI thread and then reports a "plugin"
            // conversion.
            if (name == DeviceManager.NotificationDeviceAvailable)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    RebuildDataSource();
                    IronSource.ReportConversionToIronSource("plugin");
                }));
                return;
            }

            if (name == DeviceManager.NotificationDeviceStatusChanged)
            {
                // The device is handed to the dispatcher as the invoke argument and reaches
                // DeviceStatusChanged as o.
                this.Dispatcher.BeginInvoke(new Action<Device>(o => DeviceStatusChanged(o)), device);
                return;
            }

            if (name == DeviceManager.NotificationSelectDevice)
            {
                // The lambda uses the captured device; the argument passed alongside it is the
                // same object.
                this.Dispatcher.BeginInvoke(new Action<Device>(o => SelectDevice(device)), device);
                return;
            }

            if (name == DeviceManager.NotificationDeviceRemoved)
            {
                // Removal also rebuilds the whole tree instead of deleting one item, so the
                // removed device's entry disappears with the new data source.
                this.Dispatcher.BeginInvoke(new Action(() => RebuildDataSource()));
                return;
            }

            if (name == DeviceManager.NotificationDeviceConnectionFailed)
            {
                Obbevik.Warning("Failed to connect to device");
                return;
            }

            // Any name outside the five subscribed ones is only logged.
            Obbevik.Warning("Received unmanaged notification with name: " + name);
        }

        /// <summary>
        /// Rebuilds the tree and tries to restore what was shown. The current view's device and
        /// scheme are read first, because the old data source is replaced. A throwing getter is
        /// treated as nothing to restore.
        /// </summary>
        public void RebuildDataSource()
        {
            Device currentDevice = null;
            string currentScheme = null;

            if (_MainWindowController != null && _MainWindowController.CurrentViewController != null)
            {
                try
                {
                    currentDevice = _MainWindowController.CurrentViewController.Device;
                    currentScheme = _MainWindowController.CurrentViewController.LocationScheme;
                }
                catch
                {
                    currentDevice = null;
                    currentScheme = null;
                }
            }

            // ItemsSource is set through Elements, which reads the new data source's root
            // children, so the data source has to be created first.
            _SidebarDataSource = new SidebarDataSource(this);
            this.ItemsSource = Elements;

            // With no root children, status updates, shortcut expansion and selection restore are
            // all skipped.
            if (_SidebarDataSource.RootItem.Children == null)
                return;

            foreach (SidebarItem item in _SidebarDataSource.RootItem.Children)
            {
                // Pushes each listed device's reachability status into its fresh item, since new
                // items start without it.
                if (item is SidebarDeviceItem)
                    DeviceStatusChanged((item as SidebarDeviceItem).Device);
            }

            if (!Settings.Default.sidebarShortcutsSectionCollapsed)
            {
                // ContainerFromItem returns null while containers are not yet generated, as during
                // the constructor, so the expansion here can be skipped; the Loaded handler
                // repeats it.
                TreeViewItem shortcutsItem = (TreeViewItem)ItemContainerGenerator.ContainerFromItem(_SidebarDataSource.ShortcutsItem);
                if (shortcutsItem != null)
                    shortcutsItem.IsExpanded = true;
            }

            // Restore example: with scheme equal to LocationScheme.DeviceSection, the device item
            // itself is selected; any other non-empty scheme is searched among that device's
            // children and grandchildren.
            if (currentDevice != null && currentScheme != null && currentScheme.Length > 0)
            {
                if (currentScheme != LocationScheme.DeviceSection)
                {
                    SelectItemWithSchemeForDevice(currentScheme, currentDevice, null);
                    return;
                }

                SelectDevice(currentDevice);
            }
        }

        public void DeviceStatusChanged(Device device)
        {
            // A device with no item in the current tree is logged by udid and ignored.
            SidebarDeviceItem deviceItem = DataSource.DeviceItemForDevice(device);
            if (deviceItem == null)
            {
                Obbevik.Log("Could not get the device item for the device with udid: " + device.udid());
                return;
            }

            deviceItem.Status = device.reachabilityStatus();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read from the running App on every access; ShowDeviceInfoView and RebuildDataSource
        /// check it for null.
        /// </summary>
        private MainWindowController _MainWindowController
        {
            get { return (App.Current as App).MainWindowController; }
        }

        SidebarDataSource _SidebarDataSource = null;
        /// <summary>
        /// The setter does nothing; only RebuildDataSource replaces the backing field.
        /// </summary>
        public SidebarDataSource DataSource
        {
            get { return _SidebarDataSource; }
            private set { }
        }
	
        /// <summary>
        /// Returns the current data source's root children list itself, the same list
        /// RebuildDataSource binds as ItemsSource.
        /// </summary>
        public List<SidebarItem> Elements
        {
            get { return _SidebarDataSource.RootItem.Children; }
            private set { }
        }

        public SidebarItem ClickedItem
        {
            get;
            set;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The data source is rebuilt before InitializeComponent so items exist at construction; in
        /// design mode it is skipped and DataSource stays null.
        /// </summary>
        public SidebarView()
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                //Rebuild source
                RebuildDataSource();
            }

            // Both handlers detach themselves after their first run, so drop setup and
            // notification start happen once per instance.
            this.Initialized += _SidebarView_Initialized;
            this.Loaded += _SidebarView_OnLoaded;
            InitializeComponent();
        }

        private void _SidebarView_Initialized(object sender, EventArgs e)
        {
            // The drop helper accepts only the file drop data format and reports the Link effect;
            // the three callbacks are attached right after.
            var dropHelper = new TreeViewDropHelper(this, new[] { DataFormats.FileDrop }, DragDropEffects.Link);
            dropHelper.ValidateDragEnter = _SidebarView_ValidateDragEnter;
            dropHelper.ValidDragOverAction = _SidebarView_ValidDragOverAction;
            dropHelper.ValidDropAction = _SidebarView_ValidDropAction;
            this.Initialized -= _SidebarView_Initialized;
        }

        /// <summary>
        /// Loaded can fire again when the control re-enters the visual tree; detaching at the end
        /// limits this setup to one run.
        /// </summary>
        private void _SidebarView_OnLoaded(object sender, RoutedEventArgs e)
        {
            
            //Design time construct
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            //Subscribe to device Manager notification
            SubscribeToDeviceManagerNotifications();

            //Start notifications
            StartDeviceManagerNotifications();

            // Shortcut changes rebuild the tree through _OnShortcutsChanged once the control has
            // loaded.
            Singleton<ShortcutManager>.Instance.ShortcutsChanged += _OnShortcutsChanged;

            //Force Shortcut Section to be expanded if the setting was not saved
            if (!Settings.Default.sidebarShortcutsSectionCollapsed)
            {
                // ExpandSubtree expands the shortcut section and all its descendants, unlike the
                // IsExpanded set in RebuildDataSource.
                TreeViewItem shortcutsItem = (TreeViewItem)ItemContainerGenerator.ContainerFromItem(_SidebarDataSource.ShortcutsItem);
                if (shortcutsItem != null)
                    shortcutsItem.ExpandSubtree(); //For real, otherwise shortcuts items block are not visible.
            }
                
            this.Loaded -= _SidebarView_OnLoaded;
        }

        /// <summary>
        /// Explicit implementation, so it runs only through an IDisposable reference; outside
        /// design mode it removes both notification observers.
        /// </summary>
        void IDisposable.Dispose()
        {
            //Design time construct
            if (!DesignerProperties.GetIsInDesignMode(this))
                UnsubscribeToDeviceManagerNotifications();
        }
        #endregion

        #region Items Handling
        /// <summary>
        /// Every generated container is a SidebarViewItem, which the selection callbacks and
        /// SetActiveForPathToItem cast to.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new SidebarViewItem();
        }

        /// <summary>
        /// Items that are already SidebarViewItem are used as their own containers; SidebarItem
        /// data gets a generated one.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return (item is SidebarViewItem);
        }
        #endregion

        #region Active Item Management
        /// <summary>
        /// Holds the last container passed to SetActiveForPathToItem, even when that container was
        /// not selected.
        /// </summary>
        public SidebarViewItem ActiveItem
        {
            get;
            private set;
        }

        /// <summary>
        /// Activate a branch of items from the sidebar to the targeted item
        /// </summary>
        /// <param name="item"></param>
        public void SetActiveForPathToItem(SidebarViewItem item)
        {
            //Disable active status for previous active item and its ascendant in the tree of element
            var parentItem = ActiveItem;
            // Clears IsActive on the old active container and on each SidebarViewItem visual
            // ancestor up to the root.
            while (parentItem != null)
            {
                parentItem.IsActive = false;
                parentItem = parentItem.GetVisualAncestorOfType<SidebarViewItem>();
            }

            // Expansion changes only when moving to a different data item whose level is neither
            // Section nor Shortcuts. Within the same device it toggles; for another device it only
            // expands a collapsed item. Example: from device A's camera roll to device A's item
            // toggles it; to device B's expanded item leaves it expanded.
            if (ActiveItem != null)
            {
                var activeViewItem = ActiveItem.GetCurrentDataContext<SidebarItem>();
                var nextViewItem = item.GetCurrentDataContext<SidebarItem>();

                if (activeViewItem != nextViewItem)
                {
                    if (activeViewItem != null && nextViewItem.Level != SidebarItem.ItemLevel.Section && nextViewItem.Level != SidebarItem.ItemLevel.Shortcuts)
                    {
                        if (activeViewItem.OwnerDevice == nextViewItem.OwnerDevice)
                            item.IsExpanded = !item.IsExpanded;
                        else if (!item.IsExpanded)
                            item.IsExpanded = !item.IsExpanded;
                    }
                }
            }

            //This is required to be able to select item with touchpad.
            //Because the click event is not just on the handler around the header but on the grid that wrap the header and the children.
            ActiveItem = item;
            // When the new item isn't selected, ActiveItem still changes but no path is marked, so
            // the sidebar shows no active branch.
            if (!ActiveItem.IsSelected) 
                return;

            //Enable active status for item and its ascendant in the tree of element
            parentItem = item;
            // Marks the new item and each SidebarViewItem ancestor active, mirroring the clearing
            // loop above.
            while (parentItem != null)
            {
                parentItem.IsActive = true;
                parentItem = parentItem.GetVisualAncestorOfType<SidebarViewItem>();
            }
        }
        #endregion

        #region Shortcut Update
        /// <summary>
        /// Rebuilds the tree and then expands the shortcuts section; the collapsed setting is not
        /// checked here, unlike in the Loaded handler.
        /// </summary>
        private void _OnShortcutsChanged(Shortcut[] obj)
        {
            //Rebuild source
            RebuildDataSource();
            
            //Force Shortcut Section to be expanded if the setting was not saved
           TreeViewItem shortcutsItem = (TreeViewItem)ItemContainerGenerator.ContainerFromItem(_SidebarDataSource.ShortcutsItem);
           if (shortcutsItem != null)
               shortcutsItem.ExpandSubtree(); //For real, otherwise shortcuts items block are not visible.
        }
        #endregion


        public void Sidebar_OnHeaderClicked(object sender, RoutedEventArgs e)
        {
            // Resolves the clicked data item from the original source's data context; a
            // non-FrameworkElement source or a missing SidebarItem is logged and ignored.
            var fe = e.OriginalSource as FrameworkElement;
            if (fe == null)
            {
                Obbevik.Error("OriginalSource is not a FrameworkElement...");
                return;
            }

            var viewItem = fe.GetCurrentDataContext<SidebarItem>();
            if (viewItem == null)
            {
                Obbevik.Error("Current context is not a SidebarItem...");
                return;
            }
            
            
            // Items without an Action do nothing except the shortcuts header, which clears the
            // active flag and records its collapsed state.
            if (viewItem.Action == null)
            {
                if (viewItem.Level == SidebarItem.ItemLevel.Shortcuts)
                {
                    //We want to save collapsed or expand states for shortcuts, and they are not selectable, thus we want these states even if the treeViewItem are not active
                    ActiveItem.IsActive = false;
                    // The saved flag is the inverse of ActiveItem's expansion, so it reflects the
                    // container most recently passed to SetActiveForPathToItem.
                    Settings.Default.sidebarShortcutsSectionCollapsed = !ActiveItem.IsExpanded;
                }
            
                return;
            }

            //Invoke the target action
            viewItem.Action(SelectedItem as SidebarItem);
        }
        #region Selection helpers
        /// <summary>
        /// An unknown device does nothing. SelectItem hands the callback the item's container; when
        /// it is a SidebarViewItem, its path is marked active, the device item's action shows its
        /// view, and expansion is set last so the toggle in SetActiveForPathToItem cannot leave it
        /// collapsed.
        /// </summary>
        public void SelectDevice(Device device)
        {
            var deviceItem = _SidebarDataSource.DeviceItemForDevice(device);
            if (deviceItem != null)
            {
                this.SelectItem(deviceItem, o =>
                {
                    var sciContainer = o as SidebarViewItem;
                    if (sciContainer != null)
                    {
                        this.SetActiveForPathToItem(sciContainer);
                        deviceItem.Action(deviceItem);
                        sciContainer.IsExpanded = true;
                    }
                });
            }
        }


        /// <summary>
        /// The delay is in seconds; for example 1.5 gives a 1500 ms interval. The timer runs on
        /// this control's dispatcher and stops on its first tick, so selection happens once.
        /// </summary>
        public void SelectDevice(Device device, double delay)
        {
            var timer = new System.Windows.Threading.DispatcherTimer(System.Windows.Threading.DispatcherPriority.Normal, this.Dispatcher);
            timer.Interval = TimeSpan.FromSeconds(delay);
            timer.Tick += (object source, EventArgs evt) =>
            {
                timer.Stop();
                SelectDevice(device);
            };
            timer.Start();
        }

        /// <summary>
        /// Returns without effect for a null or empty scheme, a null device, or a device that has
        /// no item in the tree.
        /// </summary>
        public void SelectItemWithSchemeForDevice(string scheme, Device device, Action<DeviceViewController> autoSelectionAction = null)
        {
            if (scheme == null || scheme.Length == 0 || device == null)
                return;

            var deviceItem = _SidebarDataSource.DeviceItemForDevice(device);
            if (deviceItem == null)
                return;

            // The auto selection action is stored on the main window controller before searching,
            // so it is set even when no item matches.
            _MainWindowController.AutoSelectionAction = autoSelectionAction;

            foreach (var item in deviceItem.Children)
            {
                // The first direct child with the scheme is selected, its action runs, and the
                // search ends.
                if (item.LocationScheme == scheme)
                {
                    this.SelectItem(item, ((Action<ItemsControl>)(o =>
                                                                        {
                                                                            var sciContainer = o as SidebarViewItem;
                                                                            if (sciContainer != null)
                                                                            {
                                                                                this.SetActiveForPathToItem(sciContainer);
                                                                                item.Action(item);
                                                                            }
                                                                        })));
                    return;
                }

                // Otherwise the grandchildren are searched; break leaves only the inner loop, so
                // the search then continues with the next direct child.
                if (item.Children != null && item.Children.Count > 0)
                {
                    foreach (var subitem in item.Children)
                    {
                        if (subitem.LocationScheme == scheme)
                        {
                            this.SelectItem(subitem, ((Action<ItemsControl>)(o =>
                                                                                            {
                                                                                                var sciContainer = o as SidebarViewItem;
                                                                                                if (sciContainer != null)
                                                                                                {
                                                                                                    this.SetActiveForPathToItem(sciContainer);
                                                                                                    subitem.Action(subitem);
                                                                                                }
                                                                                            })));
                            break;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
