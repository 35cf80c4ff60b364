/*
 * Base for views that show one dataset of a device and decide, each time the view appears or the
 * user refreshes, whether to show a choice screen over the content instead of loading. For iOS
 * devices the constructor builds up to three choice screens and gives each this view as its
 * delegate. On every Loaded, ViewDidLoad lays the screens over the content grid, and
 * ViewWillAppear then shows at most one of them, based on the dataset manager's answers. The
 * manager is either a modern one, reached through ModernManagerDatasetViewControllerBase, or a
 * legacy pair found by the concrete subclass type; the modern one is asked first. LoadData and
 * RefreshData, which subclasses override, hide the choice screens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BetterDP;
using NORSANEX;
using CydaTra.Datasets;
using CydaTra.Datasets.Calls;
using CydaTra.Datasets.Contacts;
using CydaTra.Datasets.Medias;
using CydaTra.Datasets.Notes;
using CydaTra.Datasets.Storage;
using CydaTra.Datasets.VoiceMails;
using Path = System.IO.Path;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;

namespace CydaTra
{
    public abstract class DatasetViewController : MainWindow.MainWindowDeviceContentViewController, IDisposable, DataAccessViewDelegate
    {
        [DP] public iOSDataset Dataset { get => this.Get<iOSDataset>(); set => this.Set(value); }
        public abstract Device Device { get; protected set; }
        public abstract List<DatasetToolbarButton> ToolbarButtons();
        /// <summary>
        /// The three choice screens stay null unless the constructor creates them, and the code
        /// here checks for null before each use.
        /// </summary>
        public readonly DataAccessViewController DataAccessController = null;
        public readonly DataRefreshViewController DataRefreshController = null;
        public readonly DeviceOrBackupViewController DeviceOrBackupViewController = null;

        static DatasetViewController() { DP.InitializeProperties(typeof(DatasetViewController)); }

        public DatasetViewController(iOSDataset dataset, Device device)
        {
            Dataset = dataset;
            // Device is set through the abstract setter, so the subclass's setter runs before the
            // subclass's own constructor body.
            Device = device;
            var iosDevice = device as iOSDevice;
            // Choice screens exist only for iOS devices; other devices get none, so ViewWillAppear
            // and RefreshContentData always fall through to loading or refreshing.
            if (iosDevice != null)
            {
                // The access and refresh screens are built only when the dataset is in the backup,
                // and their visibility changes are forwarded to the virtual hooks below.
                if (dataset.isInBackup())
                {
                    DataAccessController = new DataAccessViewController(dataset, iosDevice, this);
                    DataRefreshController = new DataRefreshViewController(dataset, iosDevice, this);

                    DataAccessController.IsVisibleChanged += (o, e) => { DataAccessControllerVisibilityChanged(); };
                    DataRefreshController.IsVisibleChanged += (o, e) => { DataRefreshControllerVisibilityChanged(); };
                }

                // The device-or-backup screen needs this view to implement
                // DeviceOrBackupViewDelegate, because its buttons call LoadFromDevice and
                // LoadFromBackup on it.
                var deviceOrBackupViewDelegate = this as DeviceOrBackupViewDelegate;
                if (deviceOrBackupViewDelegate != null)
                {
                    DeviceOrBackupViewController = new DeviceOrBackupViewController(dataset, iosDevice, deviceOrBackupViewDelegate);
                    DeviceOrBackupViewController.IsVisibleChanged += (o, e) => { DeviceOrBackupViewControllerVisibilityChanged(); };
                }
            }

            // Handlers run in the order they are added. ViewDidLoad puts the screens in the grid
            // before ViewWillAppear sets their visibility, and on the first load ViewDidLoad still
            // sees HasBeenShown as false because ViewWillAppear sets it afterwards.
            Loaded += ViewDidLoad;
            Loaded += ViewWillAppear;
        }

        /// <summary>
        /// Called whenever the matching choice screen's IsVisible changes; these hooks do nothing
        /// here and exist for subclasses to override.
        /// </summary>
        public virtual void DataAccessControllerVisibilityChanged()
        {
        }

        public virtual void DataRefreshControllerVisibilityChanged()
        {
        }

        public virtual void DeviceOrBackupViewControllerVisibilityChanged()
        {
        }

        /// <summary>
        /// The finalizer passes false so that overrides can tell it apart from an explicit Dispose
        /// call.
        /// </summary>
        ~DatasetViewController() { Dispose(false); }

        public void Dispose() { Dispose(true); }

        private bool Disposed { get; set; }
        /// <summary>
        /// Records that ViewWillAppear has run at least once; ViewDidLoad hands the toolbar buttons
        /// on only while it is false.
        /// </summary>
        private bool HasBeenShown { get; set; }

        #region View Events
        public delegate void OnDataRefreshHandler();
        event OnDataRefreshHandler OnDataRefreshEvent;
        /// <summary>
        /// Public add and remove wrap a private field so only this class can raise the event;
        /// RefreshContentData raises it on every refresh request.
        /// </summary>
        public event OnDataRefreshHandler OnDataRefresh
        {
            add { OnDataRefreshEvent += value; }
            remove { OnDataRefreshEvent -= value; }
        }
        #endregion

        /// <summary>
        /// Here disposal only marks the object; the flag makes any later call return at once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed) { return; }
            Disposed = true;
        }

        /// <summary>
        /// Checks run in a fixed priority: the partial-backup screen, then the backup-refresh
        /// screen, then the device-or-backup screen, each only if its controller exists. The first
        /// match hides the toolbar and shows only that screen. Otherwise data is loaded on the
        /// first appearance, or later whenever the manager has never loaded. A Loaded state just
        /// brings the toolbar back.
        /// </summary>
        private void ViewWillAppear(object sender, EventArgs e)
        {
            if (DataAccessController != null && DatasetManagerWantsPartialBackupScreen())
            {
                DataAccessController.Reset();

                ToolbarHidden = true;
                SetControllerViewVisibility(DataAccessController, Visibility.Visible);
                SetControllerViewVisibility(DataRefreshController, Visibility.Collapsed);
                SetControllerViewVisibility(DeviceOrBackupViewController, Visibility.Collapsed);
            }
            else if (DataRefreshController != null && DatasetManagerWantsBackupRefreshScreen())
            {
                DataRefreshController.Reset();

                ToolbarHidden = true;
                SetControllerViewVisibility(DataAccessController, Visibility.Collapsed);
                SetControllerViewVisibility(DataRefreshController, Visibility.Visible);
                SetControllerViewVisibility(DeviceOrBackupViewController, Visibility.Collapsed);
            }
            else if (DeviceOrBackupViewController != null && DatasetManagerWantsDeviceOrBackupRefreshScreen())
            {
                DeviceOrBackupViewController.Reset();

                ToolbarHidden = true;
                SetControllerViewVisibility(DataAccessController, Visibility.Collapsed);
                SetControllerViewVisibility(DataRefreshController, Visibility.Collapsed);
                SetControllerViewVisibility(DeviceOrBackupViewController, Visibility.Visible);
            }
            else
            {
                // Example: on a second appearance, a legacy manager with status Updating gives
                // Loading; no branch matches and the view stays as it is.
                var loadState = ManagerLoadState();
                if (!HasBeenShown)
                {
                    LoadData();
                }
                else if (loadState == NORSANEX.ModernDatasetManager.LoadState.NeverLoaded)
                {
                    LoadData();
                }
                else if (loadState == NORSANEX.ModernDatasetManager.LoadState.Loaded)
                {
                    ToolbarHidden = false;
                    // Only the access and refresh screens are collapsed here; the device-or-backup
                    // screen keeps its current visibility.
                    if (DataRefreshController != null) DataRefreshController.Visibility = Visibility.Collapsed;
                    if (DataAccessController != null) DataAccessController.Visibility = Visibility.Collapsed;
                }
            }

            // Set after every branch, so later appearances go by the load state instead of loading
            // every time.
            HasBeenShown = true;
        }

        /// <summary>
        /// Puts the choice screens over the content grid the first time the view loads; on later
        /// loads they are already there.
        /// </summary>
        private void ViewDidLoad(object sender, EventArgs e)
        {
            foreach (var controller in new UserControl[] { DataAccessController, DataRefreshController, DeviceOrBackupViewController })
            {
                if (controller?.Parent == null)
                    AddControllerView(controller);
            }
            // Each dataset view names its toolbar DatasetToolbar; its buttons are handed on once.
            if (!HasBeenShown && FindName("DatasetToolbar") is DatasetToolbarViewController toolbar)
                toolbar.ToolbarButtons = ToolbarButtons();
        }

        /// <summary>
        /// A screen that was never built is skipped, so callers can pass all three without checks.
        /// </summary>
        private void SetControllerViewVisibility(UserControl controller, Visibility visibility)
        {
            if (controller is null) return;
            controller.Visibility = visibility;
        }

        /// <summary>
        /// Does nothing unless Content is a Grid. The screen is placed at row 0, column 0 and spans
        /// every row and column, so it covers the whole content. Because it is added after the
        /// existing children, it is drawn above them. Example: a grid with 2 columns and 3 rows
        /// gives ColumnSpan 2 and RowSpan 3; with one definition or none, the default span of 1 is
        /// kept.
        /// </summary>
        private void AddControllerView(UserControl controller)
        {
            if (controller is null) return;
            var grid = Content as Grid;
            if (grid is null) return;

            grid.Children.Add(controller);
            Grid.SetColumn(controller, 0);
            Grid.SetRow(controller, 0);

            var columns = grid.ColumnDefinitions;
            if (columns != null && columns.Count > 1)
            {
                Grid.SetColumnSpan(controller, columns.Count);
            }
            var rows = grid.RowDefinitions;
            if (rows != null && rows.Count > 1)
            {
                Grid.SetRowSpan(controller, rows.Count);
            }
        }

        private void RemoveControllerView(UserControl controller)
        {
            if (controller is null) return;
            var grid = Content as Grid;
            if (grid is null) return;

            grid.Children.Remove(controller);
        }

        public override void RefreshContentData(ExecutedRoutedEventArgs e)
        {
            ScreenData = null;

            // Each screen is removed and added again. This moves it to the end of the grid's
            // children, on top of any content added since, and avoids adding an element that
            // already has the grid as parent, which WPF rejects.
            RemoveControllerView(DataAccessController);
            RemoveControllerView(DataRefreshController);
            RemoveControllerView(DeviceOrBackupViewController);

            AddControllerView(DataAccessController);
            AddControllerView(DataRefreshController);
            AddControllerView(DeviceOrBackupViewController);

            // Same priority as in ViewWillAppear, but the refresh and device-or-backup screens are
            // chosen by their WhenUserClicksRefresh variants; RefreshData runs with the command's
            // arguments only when no screen applies.
            if (DataAccessController != null && DatasetManagerWantsPartialBackupScreen())
            {
                DataAccessController.Reset();

                ToolbarHidden = true;
                SetControllerViewVisibility(DataAccessController, Visibility.Visible);
                SetControllerViewVisibility(DataRefreshController, Visibility.Collapsed);
                SetControllerViewVisibility(DeviceOrBackupViewController, Visibility.Collapsed);
            }
            else if (DataRefreshController != null && DatasetManagerWantsBackupRefreshScreenWhenUserClicksRefresh())
            {
                DataRefreshController.Reset();

                ToolbarHidden = true;
                SetControllerViewVisibility(DataAccessController, Visibility.Collapsed);
                SetControllerViewVisibility(DataRefreshController, Visibility.Visible);
                SetControllerViewVisibility(DeviceOrBackupViewController, Visibility.Collapsed);
            }
            else if (DeviceOrBackupViewController != null && DatasetManagerWantsDeviceOrBackupRefreshScreenWhenUserClicksRefresh())
            {
                DeviceOrBackupViewController.Reset();

                ToolbarHidden = true;
                SetControllerViewVisibility(DataAccessController, Visibility.Collapsed);
                SetControllerViewVisibility(DataRefreshController, Visibility.Collapsed);
                SetControllerViewVisibility(DeviceOrBackupViewController, Visibility.Visible);
            }
            else
            {
                RefreshData(e);
            }

            // Raised whether or not a choice screen took the place of the refresh.
            OnDataRefreshEvent?.Invoke();
        }

        /// <summary>
        /// The base versions hide all three choice screens. The refresh screen's buttons call these
        /// methods on this view, so an override that skips base leaves that screen in front of the
        /// data.
        /// </summary>
        public virtual void LoadData()
        {
            if (DataRefreshController != null) DataRefreshController.Visibility = Visibility.Collapsed;
            if (DataAccessController != null) DataAccessController.Visibility = Visibility.Collapsed;
            if (DeviceOrBackupViewController != null) DeviceOrBackupViewController.Visibility = Visibility.Collapsed;
        }

        public virtual void RefreshData(ExecutedRoutedEventArgs e)
        {
            if (DataRefreshController != null) DataRefreshController.Visibility = Visibility.Collapsed;
            if (DataAccessController != null) DataAccessController.Visibility = Visibility.Collapsed;
            if (DeviceOrBackupViewController != null) DeviceOrBackupViewController.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Passes the choice to the modern manager if there is one, otherwise to a legacy manager
        /// whose NORSANEX part is a DatasetMobileManager; with neither, the call does nothing.
        /// </summary>
        public void SetShouldPerformFullBackup(bool fullBackup)
        {
            var modernManager = ModernDatasetManager();
            if (modernManager != null)
            {
                modernManager.shouldPerformFullBackup(fullBackup);
                return;
            }

            var legacyManager = LegacyDatasetManager();
            if (legacyManager != null)
            {
                if (legacyManager.NORSANEXManager is DatasetMobileManager manager)
                {
                    manager.shouldPerformFullBackup(fullBackup);
                }
                return;
            }
        }
        private bool CheckIfNeedsReload()
        {
            var modernManager = ModernDatasetManager();
            if (modernManager != null) return modernManager.shouldReloadData();

            var legacyManager = LegacyDatasetManager();
            if (legacyManager != null)
            {
                if (legacyManager.NORSANEXManager is DatasetMobileManager manager) return manager.shouldReloadData();
            }
            return false;
        }

        /// <summary>
        /// Each of these predicates asks the modern manager first, then a legacy
        /// DatasetMobileManager, and answers false when neither exists.
        /// </summary>
        private bool DatasetManagerWantsPartialBackupScreen()
        {
            var modernManager = ModernDatasetManager();
            if (modernManager != null) return modernManager.shouldDisplayPartialBackupScreen();

            var legacyManager = LegacyDatasetManager();
            if (legacyManager != null)
            {
                if (legacyManager.NORSANEXManager is DatasetMobileManager manager) return manager.shouldDisplayPartialBackupScreen();
            }
            return false;
        }

        private bool DatasetManagerWantsBackupRefreshScreen()
        {
            var modernManager = ModernDatasetManager();
            if (modernManager != null) return modernManager.shouldDisplayBackupRefreshScreen();

            var legacyManager = LegacyDatasetManager();
            if (legacyManager != null)
            {
                if (legacyManager.NORSANEXManager is DatasetMobileManager manager) return manager.shouldDisplayBackupRefreshScreen();
            }
            return false;
        }

        private bool DatasetManagerWantsBackupRefreshScreenWhenUserClicksRefresh()
        {
            var modernManager = ModernDatasetManager();
            if (modernManager != null) return modernManager.shouldDisplayBackupRefreshScreenWhenUserClicksRefresh();

            var legacyManager = LegacyDatasetManager();
            if (legacyManager != null)
            {
                if (legacyManager.NORSANEXManager is DatasetMobileManager manager) return manager.shouldDisplayBackupRefreshScreenWhenUserClicksRefresh();
            }
            return false;
        }
        /// <summary>
        /// The device-or-backup predicates ask only the modern manager, so legacy views always get
        /// false and are never shown that screen.
        /// </summary>
        private bool DatasetManagerWantsDeviceOrBackupRefreshScreen()
        {
            var modernManager = ModernDatasetManager();
            if (modernManager != null) return modernManager.shouldDisplayDeviceOrBackupRefreshScreen();
            return false;
        }

        private bool DatasetManagerWantsDeviceOrBackupRefreshScreenWhenUserClicksRefresh()
        {
            var modernManager = ModernDatasetManager();
            if (modernManager != null) return modernManager.shouldDisplayDeviceOrBackupRefreshScreenWhenUserClicksRefresh();
            return false;
        }

        /// <summary>
        /// Maps the legacy UpdateStatus onto LoadState: NeverDone to NeverLoaded, Updating to
        /// Loading and DataAvaiable to Loaded. Any other status, or no manager at all, gives
        /// NeverLoaded, which makes ViewWillAppear load again.
        /// </summary>
        private ModernDatasetManager.LoadState ManagerLoadState()
        {
            var modernManager = ModernDatasetManager();
            if (modernManager != null) return modernManager.loadState();

            var legacyManager = LegacyDatasetManager();
            if (legacyManager != null)
            {
                switch (legacyManager.Manager.CurrentUpdateStatus)
                {
                    case DatasetManager.UpdateStatus.NeverDone:
                        return NORSANEX.ModernDatasetManager.LoadState.NeverLoaded;
                    case DatasetManager.UpdateStatus.Updating:
                        return NORSANEX.ModernDatasetManager.LoadState.Loading;
                    case DatasetManager.UpdateStatus.DataAvaiable:
                        return NORSANEX.ModernDatasetManager.LoadState.Loaded;
                }
            }
            return NORSANEX.ModernDatasetManager.LoadState.NeverLoaded;
        }

        /// <summary>
        /// Non-null only when this view derives from ModernManagerDatasetViewControllerBase; the
        /// result is whatever its GetManager returns.
        /// </summary>
        private ModernDatasetManager ModernDatasetManager()
        {
            var list = (this as ModernManagerDatasetViewControllerBase);
            if (list != null) return list.GetManager();
            return null;
        }

        #region Legacy
        /// <summary>
        /// Pairs the app-side manager with its NORSANEX counterpart. Create returns null unless
        /// both are present, so one null check covers both parts.
        /// </summary>
        private class LegacyDatasetManagerInfo
        {
            public static LegacyDatasetManagerInfo Create(DatasetManager manager, NORSANEX.DatasetManager norsanexManager)
            {
                if (manager == null || norsanexManager == null) return null;
                return new LegacyDatasetManagerInfo(manager, norsanexManager);
            }

            private LegacyDatasetManagerInfo(DatasetManager manager, NORSANEX.DatasetManager norsanexManager)
            {
                Manager = manager;
                NORSANEXManager = norsanexManager;
            }

            public DatasetManager Manager { get; set; }
            public NORSANEX.DatasetManager NORSANEXManager { get; set; }
        }

        /// <summary>
        /// Tests this view against each concrete type in turn. Media counts only when its Manager
        /// is a MediaManager, storage only when StorageManager is set, and any other view type
        /// gives null.
        /// </summary>
        private LegacyDatasetManagerInfo LegacyDatasetManager()
        {
            var callViewController = this as CallViewController;
            if (callViewController != null) return LegacyDatasetManagerInfo.Create(callViewController.CallManager, callViewController.CallManager?.NORSANEXCallManager);

            var contactViewController = this as ContactViewController;
            if (contactViewController != null) return LegacyDatasetManagerInfo.Create(contactViewController.ContactManager, contactViewController.ContactManager?.NORSANEXContactManager);

            var noteViewController = this as NoteViewController;
            if (noteViewController != null) return LegacyDatasetManagerInfo.Create(noteViewController.NoteManager, noteViewController.NoteManager?.NORSANEXNoteManager);

            var voiceMailViewController = this as VoiceMailViewController;
            if (voiceMailViewController != null) return LegacyDatasetManagerInfo.Create(voiceMailViewController.VoiceMailManager, voiceMailViewController.VoiceMailManager?.NORSANEXVoiceMailManager);

            var mediaViewController = this as MediaViewController;
            if (mediaViewController != null)
            {
                var mediaManager = mediaViewController.Manager as Datasets.Medias.MediaManager;
                if (mediaManager != null) return LegacyDatasetManagerInfo.Create(mediaManager, mediaManager.NORSANEXMediaManager);
            }

            var storageViewController = this as StorageViewController;
            if (storageViewController != null)
            {
                var manager = storageViewController.StorageManager;
                if (manager != null) return LegacyDatasetManagerInfo.Create(manager, manager.NORSANEXStorageManager);
            }
            return null;
        }
        #endregion
    }
}
