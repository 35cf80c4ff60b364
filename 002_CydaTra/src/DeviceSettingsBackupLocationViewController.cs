/*
 * Lets the user choose where an iOS device's backups are stored, warns when that place is short on
 * space, and saves the choice. Each appearance and each "BackupLocationsRefreshed" notification
 * calls Reset, which builds a fresh BackupLocationViewController and hooks its list selection. A
 * selection change then drives the low-space dialog, the info text and the save/discard state.
 * Save writes the chosen path inside a task and returns to the UI thread to refresh state.
 * CurrentBackupLocation holds the device's stored root path; GetStatus judges it, and
 * StatusChangedCallback tells the registered listener when it is re-read.
 */
using BetterDP;
using NORSANEX;
using DevKit;
using CydaTra.Helpers;
using CydaTra.UICustom.DialogBox;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ViewKit;

namespace CydaTra
{
    public partial class DeviceSettingsBackupLocationViewController : ViewController, IDeviceSetting, ISavable, ISwitchable
    {
        #region Static Initializer

        /// <summary>
        /// A static constructor runs once, before the first instance is built, so
        /// DP.InitializeProperties sees the type before any Get or Set call on the [DP] properties.
        /// </summary>
        static DeviceSettingsBackupLocationViewController()
        {
            DP.InitializeProperties(typeof(DeviceSettingsBackupLocationViewController));
        }

        #endregion

        #region Properties

        [DP] public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }

        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP] public bool   Saving { get => this.Get<bool>(); set => this.Set(value); } // Saving in progress flag
        /// <summary>
        /// True while a save runs or while the selected path differs from the stored root path;
        /// CanLeave reads it.
        /// </summary>
        [DP] public bool   EnableSaveAndDiscard { get => this.Get<bool>(); set => this.Set(value); }

        [DP(DefaultValue = true)]
        public   bool ShowPreferencesButton { get => this.Get<bool>(); set => this.Set(value); }

        /// <summary>
        /// Replaced on every Reset for an iOS device and set to null on disappear, so every use
        /// goes through ?.
        /// </summary>
        [DP] public BackupLocationViewController BackupLocationViewController { get => this.Get<BackupLocationViewController>(); set => this.Set(value); }
        public bool                             EnableScrolling               => false;

        /// <summary>
        /// Null when the device is not an iOSDevice or its stored path could not be turned into an
        /// item.
        /// </summary>
        private BackupLocationItem CurrentBackupLocation;
        private Action StatusChangedCallback;

        /// <summary>
        /// Only Spyware changes anything here: it adds a second info line.
        /// </summary>
        private readonly DeviceSettingsViewController.Kind Kind;

        #endregion

        #region Initialization

        public DeviceSettingsBackupLocationViewController(DeviceItem item, DeviceSettingsViewController.Kind kind = DeviceSettingsViewController.Kind.Normal)
        {
            Item = item;
            Kind = kind;

            InitializeComponent();

            // Runs before anyone can call OnStatusChanged, so no callback fires from here.
            UpdateCurrentBackupLocation();
        }

        #region View Controller Lifecycle

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();

            // The handler posts Reset through BeginInvoke, so the list is rebuilt on the
            // dispatcher after the notification call returns.
            UINotifications.Register("BackupLocationsRefreshed", this, Dispatcher, (notif, deviceItem) =>
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    Reset();
                }));
            });
            Reset();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();

            // Unhooks from the old list before the controller is dropped, so the discarded list no
            // longer calls back into this view.
            var listView = BackupLocationViewController?.ListView;
            if (listView != null)
                listView.SelectionChanged -= ListView_SelectionChanged;

            BackupLocationViewController = null;
            UINotifications.Unregister("BackupLocationsRefreshed", this);
        }

        #endregion

        private void ShowPreferencesWindow(object sender, RoutedEventArgs e)
        {
            e.Handled = true;

            if (Application.Current?.MainWindow is MainWindowController mainWindowController)
            {
                mainWindowController.ShowPreferencesWindowForTitle(L10N.Localize("Backup(Preferences)_Label"));
            }
        }

        private void ShowHelp()
        {
            URL.Open("https://vendor.example/guides/backup-options?utm_medium=app#backup-location");
        }

        #endregion

        #region Save/Reset/Discard

        /// <summary>
        /// Holds a single listener; a later call replaces the earlier one.
        /// </summary>
        public void OnStatusChanged(Action callback)
        {
            StatusChangedCallback = callback;
        }

        public void Save()
        {
            Save(null);
        }

        /// <summary>
        /// With no iOS device or an empty or null selected path, callback runs at once and nothing
        /// is written. Otherwise callback runs on the UI thread after the path change and the IPC
        /// message.
        /// </summary>
        public void Save(Action callback = null)
        {
            var device = Item.Device as iOSDevice;

            var selectedPath = BackupLocationViewController?.SelectedItem?.Path;
            if (device is null || selectedPath is null || selectedPath.Length == 0)
            {
                callback?.Invoke();
                return;
            }

            // Set before the task starts; UpdateSaveDiscardButtons keeps EnableSaveAndDiscard true
            // while it is set.
            Saving = true;

            new Task(() =>
            {
                // Runs inside the task; only the state updates below go back through
                // Dispatcher.Invoke.
                device.changeBackupRootPath(selectedPath);
                IPC.SendMessageToiMazingMini("UpdateInfoForDeviceWithUDID", device.udid(), false);
                Dispatcher.Invoke(new Action(() =>
                {
                    // Cleared before UpdateSaveDiscardButtons so the selected path is compared
                    // with the new stored path; once they match, EnableSaveAndDiscard turns false.
                    Saving = false;
                    UpdateSaveDiscardButtons();
                    UpdateCurrentBackupLocation();
                    callback?.Invoke();
                }));
            }).Start();
        }

        /// <summary>
        /// Drops any unsaved selection by building a new list controller from the device's current
        /// state, then re-reads the stored location.
        /// </summary>
        public void Reset()
        {
            if (Item.Device is iOSDevice iosDevice)
            {
                BackupLocationViewController = new BackupLocationViewController(iosDevice);
            }

            var listView = BackupLocationViewController?.ListView;
            if (listView != null)
                listView.SelectionChanged += ListView_SelectionChanged;

            UpdateCurrentBackupLocation();
        }

        private void UpdateCurrentBackupLocation()
        {
            if (!(Item.Device is iOSDevice device))
            {
                CurrentBackupLocation = null;
                return;
            }

            // success reports whether the path could be read; on failure the item is replaced by
            // null, which GetStatus reports as Warning.
            CurrentBackupLocation = new BackupLocationItem(device.backupRootPath(), out var success);
            CurrentBackupLocation = success ? CurrentBackupLocation : null;
            StatusChangedCallback?.Invoke();
        }

        /// <summary>
        /// Warning when there is no usable location. Otherwise Ok when the volume size is unknown
        /// (TotalBytes &lt;= 0), the estimate is 0, or the estimate is below free space: 40 GB
        /// estimated with 100 GB free gives Ok, 100 GB with 100 GB free gives Warning. Null
        /// AvailableBytes counts as 0, so any nonzero estimate on a sized volume warns.
        /// </summary>
        public DisplayableStatus? GetStatus()
        {
            var selectedLocation = CurrentBackupLocation;
            if (selectedLocation is null || !(Item.Device is iOSDevice device) || !selectedLocation.IsAvailable)
                return DisplayableStatus.Warning;

            if (selectedLocation.TotalBytes <= 0 || device.estimatedBackupSize() == 0 || device.estimatedBackupSize() < (ulong)selectedLocation.AvailableBytes.GetValueOrDefault())
            {
                return DisplayableStatus.Ok;
            }

            return DisplayableStatus.Warning;
        }

        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true;

            var selectedItem = BackupLocationViewController?.SelectedItem;
            if (selectedItem != null)
            {
                CheckAvailableSpaceFor(selectedItem);
            }

            UpdateSaveDiscardButtons();
            UpdateInfoViewText();
        }

        private void CheckAvailableSpaceFor(BackupLocationItem backupLocationItem)
        {
            if (!(Item.Device is iOSDevice iosDevice))
                return;

            // The dialog appears at most once per item: for an available volume of known size,
            // when the estimate is nonzero and at least the free space. For example, 64 GB
            // estimated with 20 GB free shows it.
            if (backupLocationItem.IsAvailable && backupLocationItem.DidShowSpaceWarning == false
                                               && backupLocationItem.Info.TotalSize > 0
                                               && iosDevice.estimatedBackupSize() > 0
                                               && iosDevice.estimatedBackupSize() >= (ulong)backupLocationItem.Info.AvailableFreeSpace)
            {
                var title = L10N.Localize("BackupLocationNotEnoughSpace_Title", "volumename", backupLocationItem.Name);
                var text = L10N.Localize("BackupLocationNotEnoughSpace_Info", new Dictionary<string, string>
                {
                    ["volumename"] = backupLocationItem.Name,
                    ["devicename"] = iosDevice.name(),
                    ["backupsize"] = NORSANEXToolKit.bytesToHumanReadable(iosDevice.estimatedBackupSize()),
                    ["freespace"] = NORSANEXToolKit.bytesToHumanReadable((ulong)backupLocationItem.Info.AvailableFreeSpace)
                });

                DialogBoxWindow.ShowDialogBoxWarning(title, text, "");
                // Marks the item so later selections of the same instance skip the dialog.
                backupLocationItem.DidShowSpaceWarning = true;
            }
        }

        /// <summary>
        /// Takes the first case that matches: unavailable, then short on space (the test GetStatus
        /// uses, negated), then the normal text naming the volume. Does nothing without a selection
        /// or an iOS device.
        /// </summary>
        private void UpdateInfoViewText()
        {
            var backupLocationItem = BackupLocationViewController?.SelectedItem;
            if (backupLocationItem is null || !(Item.Device is iOSDevice iosDevice))
                return;

            if (!backupLocationItem.IsAvailable)
            {
                InfoViewController.Info = L10N.Localize("BackupLocationNotAvailable_Info");
                InfoViewController.DisplayStyle = InfoViewController.DisplayStyles.Bad;
            }
            else if (backupLocationItem.TotalBytes > 0 && iosDevice.estimatedBackupSize() > 0 && iosDevice.estimatedBackupSize() >= (ulong)backupLocationItem.AvailableBytes.GetValueOrDefault())
            {
                InfoViewController.Info = L10N.Localize("BackupLocationNotEnoughSpace2_Info");
                InfoViewController.DisplayStyle = InfoViewController.DisplayStyles.Bad;
            }
            else
            {
                InfoViewController.Info = L10N.Localize("WizardBackupLocation_Info", "volumename", backupLocationItem.Name);
                InfoViewController.DisplayStyle = InfoViewController.DisplayStyles.Normal;
            }

            // Optional extra text
            if (Kind == DeviceSettingsViewController.Kind.Spyware)
            {
                // Only Spyware sets Info2.
                InfoViewController.Info2 = L10N.Localize("BackupLocationSpywareExtraText_Info");
            }
        }

        /// <summary>
        /// A non-iOS device leaves the value unchanged. With no selection, a null path is compared
        /// with the stored path, so the value is true unless that path is also null.
        /// </summary>
        private void UpdateSaveDiscardButtons()
        {
            if (Saving)
            {
                EnableSaveAndDiscard = true;
                return;
            }

            var device = Item.Device as iOSDevice;
            if (device is null)
                return;

            EnableSaveAndDiscard = BackupLocationViewController?.SelectedItem?.Path != device.backupRootPath();
        }

        /// <summary>
        /// Leaving is allowed only when no change is pending.
        /// </summary>
        public bool CanLeave()
        {
            return EnableSaveAndDiscard == false;
        }

        #endregion
    }
}
