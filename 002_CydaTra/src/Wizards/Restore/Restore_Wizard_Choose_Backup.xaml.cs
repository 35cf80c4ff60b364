/*
 * Shows the backups that can be restored onto the wizard's device, in two lists. The first holds
 * versioned archives of the device's own backup, which are filled in later, after the versioning
 * manager posts an update notification. The second holds the other current backups from the backup
 * manager, which are filled in right away. DidBecomeActive resets the view flags, loads the other
 * backups, subscribes the observer and starts the archive fetch. WillResignActive drops the
 * subscription. Selection changes update the device preview and enable the right button only for
 * restorable items. The right button turns the chosen item into a Backup, stores it in
 * Wizard.UserInfo under "SelectedBackup" and moves the wizard forward.
 */
namespace CydaTra.Wizards.Restore
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media.Animation;
    using NORSANEX;
    using BetterDP;
    using CydaTra.Helpers;
    using DeviceIcon = CydaTra.DeviceIcon;

    public partial class RestoreWizardChooseBackupViewController: WizardWindowDelegate, IDisposable
    {
        public override BehaviorStyle Behavior
        {
            get { return BehaviorStyle.Normal; }
        }

        static RestoreWizardChooseBackupViewController()
        {
            // A static constructor runs once, before the first instance is created, so
            // DP.InitializeProperties has set up the type before any constructor touches its
            // properties.
            DP.InitializeProperties(typeof(RestoreWizardChooseBackupViewController));
        }

        public RestoreWizardChooseBackupViewController()
        {
            // The collections and their views are created before InitializeComponent, so XAML
            // bindings never see null views.
            _ArchiveItems = new ObservableCollection<BackupDisplayItem>();
            _BackupItems = new ObservableCollection<BackupDisplayItem>();
            _ArchivesCollectionView = CollectionViewSource.GetDefaultView(_ArchiveItems);
            _BackupsCollectionView = CollectionViewSource.GetDefaultView(_BackupItems);
            // Archives are sorted newest first and other backups by title from A to Z. The sort
            // keys are BackupDisplayItem property names given as strings, so renaming those
            // properties silently breaks the ordering.
            _ArchivesCollectionView.SortDescriptions.Add(new SortDescription("UnixTimestamp", ListSortDirection.Descending));
            _BackupsCollectionView.SortDescriptions.Add(new SortDescription("Title", ListSortDirection.Ascending));
            DataContext = this;

            // Every notification the observer is subscribed to goes through _DispatchNotif.
            // Nothing is subscribed until DidBecomeActive runs.
            _observer = new NORSANEX.Notifications.GenericObserver(_DispatchNotif);

            InitializeComponent();
        }

        /// <summary>
        /// The finalizer passes false, so Dispose only sets the flag and leaves _DeviceView alone.
        /// </summary>
        ~RestoreWizardChooseBackupViewController()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private bool Disposed { get; set; }

        /// <summary>
        /// The Disposed flag makes repeated calls do nothing. Only an explicit Dispose() releases
        /// _DeviceView.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
            {
                return;
            }

            Disposed = true;
            if (disposing)
            {
                _DeviceView.Dispose();
            }
        }

        /// <summary>
        /// These views live in dependency properties so XAML can bind to them. Their CurrentItem is
        /// what _RightButtonClicked and SegmentChanged read as the selection.
        /// </summary>
        ICollectionView _ArchivesCollectionView
        {
            get { return (ICollectionView)GetValue(__ArchivesCollectionViewProperty); }
            set { SetValue(__ArchivesCollectionViewProperty, value); }
        }
        ICollectionView _BackupsCollectionView
        {
            get { return (ICollectionView)GetValue(__BackupsCollectionViewProperty); }
            set { SetValue(__BackupsCollectionViewProperty, value); }
        }

        private NORSANEX.Notifications.GenericObserver _observer;
        private NORSANEX.BackupVersioningManager _versioningManager;
        private NORSANEX.VersionedBackupInfo_Vector _versionsVector;
        private ObservableCollection<BackupDisplayItem> _ArchiveItems; 
        private static DependencyProperty __ArchivesCollectionViewProperty
            = DependencyProperty.Register("_ArchivesCollectionView", typeof(ICollectionView), typeof(RestoreWizardChooseBackupViewController), new PropertyMetadata(null));
        
        private ObservableCollection<BackupDisplayItem> _BackupItems;
        private static DependencyProperty __BackupsCollectionViewProperty
            = DependencyProperty.Register("_BackupsCollectionView", typeof(ICollectionView), typeof(RestoreWizardChooseBackupViewController), new PropertyMetadata(null));



        /// <summary>
        /// When this is true only one list is shown, and _RightButtonClicked then reads the
        /// other-backups view first.
        /// </summary>
        [DP]
        public bool HideSegmentedControl
        {
            get { return this.Get<bool>("HideSegmentedControl"); }
            set { this.Set(value, "HideSegmentedControl"); }
        }

        private static DependencyProperty __IsLoadingProperty 
            = DependencyProperty.Register("_IsLoading", typeof(bool), typeof(RestoreWizardChooseBackupViewController), new PropertyMetadata(false));

        private bool _IsLoading
        {
            get { return (bool)GetValue(__IsLoadingProperty); }
            set { SetValue(__IsLoadingProperty, value); }
        }

        private static DependencyProperty __HideBackupsControlProperty 
            = DependencyProperty.Register("_HideBackupsControl", typeof(bool), typeof(RestoreWizardChooseBackupViewController), new PropertyMetadata(true));

        private bool _HideBackupsControl
        {
            get { return (bool)GetValue(__HideBackupsControlProperty); }
            set { SetValue(__HideBackupsControlProperty, value); }
        }

        /// <summary>
        /// Starts as true but is reset to false on each activation, and recomputed after the
        /// archives load.
        /// </summary>
        private static DependencyProperty __NoBackup 
            = DependencyProperty.Register("_NoBackup", typeof(bool), typeof (RestoreWizardChooseBackupViewController), new PropertyMetadata(true));
        
        private bool _NoBackup
        {
            get { return (bool) GetValue(__NoBackup); }
            set { SetValue(__NoBackup, value); }
        }

        public override void DidBecomeActive()
        {
            string devicename = "";
            base.DidBecomeActive();
            HideSegmentedControl = true;
            _HideBackupsControl = true;
            _NoBackup = false;
            // Without a device, no list is loaded and the titles use an empty device name.
            if (Wizard?.iOSDevice != null)
            {
                _versioningManager = BackupVersioningManager.versioningManagerForDevice(Wizard.iOSDevice).unsafePointer();
                // The other backups are loaded before the async request, so _BackupItems is
                // already filled when _ArchivesDidLoad compares the two counts.
                _LoadBackups();
                if (_versioningManager != null)
                {
                    // The observer subscribes before getDataAsync is called, so an update posted
                    // quickly is not missed. _ArchivesDidLoad clears _IsLoading.
                    _IsLoading = true;
                    _observer.Add(BackupVersioningManager.NotificationVersioningManagerDidUpdate);
                    _versioningManager.getDataAsync();
                }
                else
                {
                    // With no versioning manager, no archive update will ever arrive, so the
                    // no-backup state is set here and the right button below stays hidden.
                    HideSegmentedControl = true;
                    _HideBackupsControl = false;
                    _NoBackup = true;
                }
                devicename = Wizard.iOSDevice.displayName();
            }
            ArchivesSegment.Title = L10N.Localize("DeviceBackups_Title", "devicename", devicename);
            Title = L10N.Localize("RestoreBackupOnDeviceX_Title", "devicename", devicename);
            if (Wizard != null)
            {
                // The right button runs _RightButtonClicked instead of the wizard's default step.
                Wizard.RightButtonCustomAction = _RightButtonClicked;
                Wizard.RightButtonText = L10N.Localize("Choose_UserConfirmation");
                Wizard.RightButtonVisible = !_NoBackup;
            }
        }

        public override void WillResignActive()
        {
            base.WillResignActive();
            // Unsubscribing stops a late archive update from rebuilding the lists while another
            // page is active.
            _observer.RemoveAllNotifications();
        }

        public override string HelpURL()
        {
            return "https://support.example/guides/how-to-restore-an-iphone-ipad-or-ipod-touch-from-an-itunes-backup?utm_medium=app";
        }

        private void _DispatchNotif(NORSANEX.Notification notif)
        {
            // Invoke blocks the posting thread until the handler has finished on the UI thread.
            // The handler must run there because it changes bound collections and dependency
            // properties.
            Application.Current.Dispatcher.Invoke(() => _ArchivesDidLoad(notif));
        }

        /// <summary>
        /// Rebuilds the archive list, but only for notifications whose DeviceUID is a string equal
        /// to the current manager's main backup UID. An update for another device, or one without
        /// the key, is ignored.
        /// </summary>
        private void _ArchivesDidLoad(NORSANEX.Notification notification)
        {
            if (Wizard?.iOSDevice == null) return;
            List<VersionedBackupInfo> versions;
            string notificationUID = null;
            if (_versioningManager == null) return;
            if (notification.Infos.ContainsKey("DeviceUID"))
            {
                NORSANEX.StringObject o = notification.Infos["DeviceUID"] as NORSANEX.StringObject;
                if (o != null)
                    notificationUID = (string)o;
            }
            if (notificationUID == null) return;
            if (notificationUID != _versioningManager.mainBackupUID()) return;
            _ArchiveItems.Clear();
            _versionsVector = _versioningManager.versionedBackups();
            // A null vector becomes an empty list, so the code below still runs and can reach the
            // no-backup state.
            if (_versionsVector == null) versions = new List<VersionedBackupInfo>();
            else versions = _versionsVector.ToList();
            NORSANEX.VersionedBackupInfo mainbackup = _versioningManager.mainBackupArchive();
            // If the main backup has no valid archive, its non-archived version is listed instead,
            // so the device's current backup can still be chosen.
            if (mainbackup == null || !mainbackup.isValid())
            {
                NORSANEX.VersionedBackupInfo mainBackupVersion = _versioningManager.mainBackupNotArchive();
                if (mainBackupVersion != null && mainBackupVersion.isValid())
                {
                    versions.Add(mainBackupVersion);
                }
            }
            foreach (NORSANEX.VersionedBackupInfo versionedBackupInfo in versions)
            {
                // Each item starts with the device's model icon, which the callback below
                // replaces. The subtitle is the version's label when it is non-empty, otherwise a
                // generated one. Every archive entry is marked restorable.
                var newItem = new BackupDisplayItem
                {
                    VersionInfo = versionedBackupInfo,
                    Icon = DeviceIcon.ModelIcon(Wizard.iOSDevice),
                    Title = versionedBackupInfo.formattedDate(),
                    Subtitle = (versionedBackupInfo.label().Length > 0) ? versionedBackupInfo.label() : Labels.SubtitleForVersionedBackup(versionedBackupInfo),
                    UnixTimestamp = versionedBackupInfo.unixTimestamp(),
                    CanBeRestored = true,
                    IsEncrypted = versionedBackupInfo.isEncrypted()
                };
                DeviceIcon.Icon(Wizard.iOSDevice, versionedBackupInfo, newItem.Dispatcher, image => newItem.Icon = image);
                _ArchiveItems.Add(newItem);
            }
            // The segmented control appears only when both lists have items. For example, 3
            // archives and 0 other backups keep it hidden and clear _HideBackupsControl instead.
            if (_ArchiveItems.Count > 0 && _BackupItems.Count > 0)
            {
                HideSegmentedControl = false;
            }
            else
            {
                _HideBackupsControl = false;
            }
            // Makes the newest archive and the first backup by title the current items.
            _ArchivesCollectionView.MoveCurrentToFirst();
            _BackupsCollectionView.MoveCurrentToFirst();

            // The no-backup state is true only when both lists are empty, and it hides the right
            // button.
            _NoBackup = _ArchiveItems.Count <= 0 && _BackupItems.Count <= 0;
            Wizard.RightButtonVisible = !_NoBackup;
            _IsLoading = false;
        }

        /// <summary>
        /// Rebuilds the other-backups list from the backup manager. It keeps only backups that pass
        /// shouldExists and isCurrentBackup and that have device info. An item can be restored only
        /// if the wizard's device accepts the backup's OS version; with no wizard device,
        /// CanBeRestored is false.
        /// </summary>
        private void _LoadBackups()
        {
            NORSANEX.BackupManager manager = NORSANEX.BackupManager.getInstance();
            List<Backup> backups = manager?.backups().ToDictionary().Values.ToList() ?? new List<NORSANEX.Backup>();
            _BackupItems.Clear();
            foreach (NORSANEX.Backup backup in backups)
            {
                if (!backup.shouldExists() || !backup.isCurrentBackup())
                {
                    continue;
                }
                NORSANEX.iOSDevice device = backup.backupDeviceInfo().unsafePointer();
                if (device == null)
                {
                    continue;
                }
                bool isKnownVersion = false;
                var newItem = new BackupDisplayItem
                {
                    Backup = backup,
                    Icon = DeviceIcon.ModelIcon(device),
                    Title = backup.displayName(),
                    CanBeRestored = Wizard?.iOSDevice?.acceptsRestoreWithAvailableVersion(backup.deviceOSVersion(), ref isKnownVersion) ?? false,
                    IsEncrypted = backup.encrypted()
                };
                // Replaces the model icon once the backup-specific image is ready, through the
                // item's own dispatcher.
                DeviceIcon.Icon(device, newItem.Dispatcher, image => newItem.Icon = image);

                if (newItem.CanBeRestored)
                {
                    newItem.Subtitle = device.description();
                }
                else
                {
                    newItem.Subtitle = L10N.Localize("InsufficientiOSVersion_Label");
                    var vars = new Dictionary<string, string>
                    {
                        { "sourcedevicename", backup.displayName() },
                        { "targetdevicename", Wizard?.iOSDevice?.displayName() ?? "" }
                    };
                    newItem.VersionWarningText = L10N.Localize("InsufficientiOSVersion(Details)_Info", vars);
                }
                _BackupItems.Add(newItem);
            }
        }

        /// <summary>
        /// When only one list is shown, the other-backups current item takes priority and the
        /// archive current item is the fallback. Otherwise the selected segment decides which view
        /// is read. An archive item is turned into a Backup by looking up its path. If that lookup
        /// fails, nothing happens.
        /// </summary>
        private void _RightButtonClicked()
        {
            BackupDisplayItem item;
            NORSANEX.Backup selectedBackup = null;

            if (HideSegmentedControl)
            {
                if (_BackupsCollectionView.CurrentItem as BackupDisplayItem != null)
                {
                    selectedBackup = _BackupsCollectionView.CurrentItem is BackupDisplayItem backupDisplayItem
                        ? backupDisplayItem.Backup
                        : null;
                }
                else
                {
                    item = _ArchivesCollectionView.CurrentItem as BackupDisplayItem;
                    if (item != null && item.VersionInfo != null)
                    {
                        selectedBackup = NORSANEX.BackupManager.getInstance()?.backupForPath(item.VersionInfo.path()).unsafePointer();
                    }
                }
            }
            else if (ArchivesSegment.IsSelected)
            {
                item = _ArchivesCollectionView.CurrentItem as BackupDisplayItem;
                if (item != null && item.VersionInfo != null)
                {
                    selectedBackup = NORSANEX.BackupManager.getInstance()?.backupForPath(item.VersionInfo.path()).unsafePointer();
                }
            }
            else if (OtherBackupsSegment.IsSelected)
            {
                selectedBackup = _BackupsCollectionView.CurrentItem is BackupDisplayItem backupDisplayItem
                    ? backupDisplayItem.Backup
                    : null;
            }

            // The wizard moves on only after a Backup has been stored under "SelectedBackup".
            if (selectedBackup == null) return;
            if (Wizard != null) Wizard.UserInfo["SelectedBackup"] = selectedBackup;
            Wizard?.Next();
        }

        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var listView = sender as ListView;
            if (listView == null) return;
            SelectionChanged(listView);
        }

        /// <summary>
        /// Points the device preview at the selected item's device: through
        /// deviceForVersionedBackupInfo for archives, or the backup's device info for other
        /// backups. The right button is enabled only when the item can be restored, and having no
        /// selection disables it. An item with neither Backup nor VersionInfo returns early and
        /// leaves the button state unchanged.
        /// </summary>
        private void SelectionChanged(ListView listView)
        {
            bool enabled = false;
            BackupDisplayItem item = listView.SelectedItem as BackupDisplayItem;
            if (item != null)
            {
                if (item.Backup == null)
                {
                    if (item.VersionInfo == null) return;
                    _DeviceView.Device = NORSANEX.BackupManager.getInstance()?.deviceForVersionedBackupInfo(item.VersionInfo).unsafePointer();
                }
                else
                {
                    _DeviceView.Device = item.Backup.backupDeviceInfo().unsafePointer();
                }
                enabled = item.CanBeRestored;
            }
             if (Wizard != null) Wizard.RightButtonEnabled = enabled;
        }

        /// <summary>
        /// On a segment switch, a view with no current item moves to its first item. Otherwise the
        /// preview is refreshed from the current item. SelectionChanged then recomputes the button
        /// from that list's SelectedItem.
        /// </summary>
        private void SegmentChanged(ViewKit.Segment segment)
        {
            if (ArchivesSegment.IsSelected)
            {
                if (_ArchivesCollectionView.CurrentItem == null)
                {
                    _ArchivesCollectionView.MoveCurrentToFirst();
                }
                else
                {
                    var item = _ArchivesCollectionView.CurrentItem as BackupDisplayItem;
                    VersionedBackupInfo versionedBackupInfo = item?.VersionInfo;
                    _DeviceView.Device = versionedBackupInfo != null
                        ? NORSANEX.BackupManager.getInstance()?.deviceForVersionedBackupInfo(versionedBackupInfo).unsafePointer()
                        : null;
                }
                SelectionChanged(ArchivesListView);
            }
            else
            {
                if (_BackupsCollectionView.CurrentItem == null)
                {
                    _BackupsCollectionView.MoveCurrentToFirst();
                }
                else
                {
                    var backupDisplayItem = _BackupsCollectionView.CurrentItem as BackupDisplayItem;
                    // The other-backups branch reads device() here, whereas SelectionChanged uses
                    // backupDeviceInfo().
                    _DeviceView.Device = backupDisplayItem?.Backup?.device().unsafePointer();
                }
                SelectionChanged(BackupsListView);
            }
        }
    }
}
