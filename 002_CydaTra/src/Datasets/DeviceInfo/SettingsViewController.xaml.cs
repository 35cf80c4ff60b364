/*
 * Hosts a device-settings panel whose three bool dependency properties mirror the Wi-Fi,
 * backup-encryption and cloud-backup state of one iOS device and act as binding targets for its
 * toggles. The constructor casts the passed device, builds the XAML, subscribes to two refresh
 * notifications and then reads the current state once. Later notifications for the same device
 * re-read that state on the UI thread. Toggle handlers read the current property value and start
 * the matching device call. The two settings buttons close the hosting window before opening a
 * modal window that wraps a nested settings view.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CydaTra.Shared;

namespace CydaTra.Datasets.DeviceInfo
{
    /// <summary>
    /// Interaction logic for SettingsViewController.xaml
    /// </summary>
    public partial class SettingsViewController : UserControl
    {
        /// <summary>
        /// Starts false until the first _RefreshDeviceInfo call; _EnableWiFi reads it to choose
        /// between switching Wi-Fi on and off.
        /// </summary>
        public static readonly DependencyProperty WiFiEnabledProperty = DependencyProperty.Register ("WiFiEnabled", typeof(bool), typeof(SettingsViewController), new PropertyMetadata(false));
        public bool WiFiEnabled {
            get { return (bool)GetValue(WiFiEnabledProperty); }
            set { SetValue(WiFiEnabledProperty, value); }
        }
        public static readonly DependencyProperty iCloudBackupEnabledProperty = DependencyProperty.Register ("iCloudBackupEnabled", typeof(bool), typeof(SettingsViewController), new PropertyMetadata(false));
        public bool iCloudBackupEnabled {
            get { return (bool)GetValue(iCloudBackupEnabledProperty); }
            set { SetValue(iCloudBackupEnabledProperty, value); }
        }
        
        public static readonly DependencyProperty BackupEncryptionEnabledProperty = DependencyProperty.Register ("BackupEncryptionEnabled", typeof(bool), typeof(SettingsViewController), new PropertyMetadata(false));
        public bool BackupEncryptionEnabled {
            get { return (bool)GetValue(BackupEncryptionEnabledProperty); }
            set { SetValue(BackupEncryptionEnabledProperty, value); }
        }

        /// <summary>
        /// Set once in the constructor through an as-cast, so it is null for a device of any other
        /// type; the handlers and the notification filter all use it.
        /// </summary>
        private NORSANEX.iOSDevice _Device = null ;
        /// <summary>
        /// Kept so the finalizer can remove the registrations this view made.
        /// </summary>
        private NORSANEX.Notifications.GenericObserver _DeviceRefreshObserver = null;
        
        public SettingsViewController(NORSANEX.Device device)
        {
            _Device = device as NORSANEX.iOSDevice;
            InitializeComponent ();
            // Subscribing before the first read means a change reported between the two still
            // triggers another refresh.
            _SubscribeToDeviceInfoRefreshNotifications();
            _RefreshDeviceInfo();
        }

        ~SettingsViewController() {
            _UnsubscribeToDeviceInfoRefreshNotifications();
        }

        /// <summary>
        /// Pulls the three states from the device and from its backup object; it sets dependency
        /// properties, so notification-driven calls are marshalled through the Dispatcher.
        /// </summary>
        void _RefreshDeviceInfo() {
            WiFiEnabled = _Device.wirelessConnectionOn();
            BackupEncryptionEnabled = _Device.getBackup().unsafePointer().willBeEncrypted();
            iCloudBackupEnabled = _Device.cloudBackupEnabled();
        }

        /// <summary>
        /// The current WiFiEnabled value decides the direction: true starts activation, false
        /// starts disabling.
        /// </summary>
        void _EnableWiFi(object sender, RoutedEventArgs e) {
            if (WiFiEnabled) {
                _Device.activateWiFiASync();
            }
            else {
                _Device.disableWiFiASync();
            }
        }

        /// <summary>
        /// Turning encryption on goes through the same password-change call that
        /// _ChangeBackupPassword uses; turning it off removes the password.
        /// </summary>
        void _EnableBackupEncryption(object sender, RoutedEventArgs e) {
            if (BackupEncryptionEnabled) {
                _Device.getBackup().unsafePointer().changePasswordASync();
            }
            else {
                _Device.getBackup().unsafePointer().removePasswordASync();
            }
        }

        void _EnableiCloudBackup (object sender, RoutedEventArgs e) {
            if (iCloudBackupEnabled) {
                _Device.getBackup().unsafePointer().enableCloudBackupASync();
            }
            else {
                _Device.getBackup().unsafePointer().disableCloudBackupASync();
            }
        }

        void _ChangeBackupPassword(object sender, RoutedEventArgs e) {
            _Device.getBackup().unsafePointer().changePasswordASync();
        }

        /// <summary>
        /// Fills the location chooser with the device's current backup root, display name and
        /// estimated backup size, then wraps it in a settings window owned by the main window.
        /// </summary>
        void _ChangeBackupLocation (object sender, RoutedEventArgs e) {
            ChooseBackupLocationViewController chooseBackupLocationViewController = new ChooseBackupLocationViewController();
            chooseBackupLocationViewController.DefaultPath = _Device.backupRootPath();
            chooseBackupLocationViewController.DeviceName = _Device.displayName();
            chooseBackupLocationViewController.RequiredSpace = _Device.estimatedBackupSize();
            
            GenericSettingsWindowController genericSettingsWindowController = new GenericSettingsWindowController() {
                iOSDevice = _Device,
                Owner = App.Current?.MainWindowController,
                WindowTitle = NORSANEX.Helpers.L10N.Localize ("ChooseBackupLocation_Title"),
                WindowContent = chooseBackupLocationViewController
            };

            // This view's own window is closed first; ShowDialog then blocks until the new dialog
            // closes, so Focus runs only after that.
            this.Window().Close();

            genericSettingsWindowController.ShowDialog();
            
            genericSettingsWindowController.Focus();
        }
        
        /// <summary>
        /// Same pattern as _ChangeBackupLocation, except the device is passed to the archive view
        /// itself rather than to the window.
        /// </summary>
        void _ChangeArchiveSettings (object sender, RoutedEventArgs e) {
            ArchiveSettingsViewController archiveSettingsViewController = new ArchiveSettingsViewController();
            archiveSettingsViewController.iOSDevice = _Device;

            GenericSettingsWindowController genericSettingsWindowController = new GenericSettingsWindowController() {
                Owner = App.Current?.MainWindowController,
                WindowTitle = NORSANEX.Helpers.L10N.Localize ("BackupArchivalOptions_Title"),
                WindowContent = archiveSettingsViewController
            };

            this.Window().Close();

            genericSettingsWindowController.ShowDialog();
            
            genericSettingsWindowController.Focus();
        }

        /// <summary>
        /// Listens for both a device-info refresh and a device-manager status change, and routes
        /// both to HandleDeviceRefreshNotification.
        /// </summary>
        void _SubscribeToDeviceInfoRefreshNotifications () {
            _DeviceRefreshObserver = new NORSANEX.Notifications.GenericObserver (HandleDeviceRefreshNotification, new String[] {
                NORSANEX.Device.NotificationDeviceInfosRefresh,
                NORSANEX.DeviceManager.NotificationDeviceStatusChanged
            });
        }

        void _UnsubscribeToDeviceInfoRefreshNotifications () {
            _DeviceRefreshObserver.RemoveAllNotifications ();
        }

        /// <summary>
        /// The device is found differently per notification: a refresh names it as Sender, while a
        /// status change carries it in Infos under the device key. Notifications with no sender,
        /// another name, no device key, or another device are ignored. For example, a status change
        /// whose Infos device is a different phone returns at the identity check.
        /// </summary>
        public void HandleDeviceRefreshNotification (NORSANEX.Notification notification) {

            if (notification.Sender == null) {
                return;
            }

            NORSANEX.Device sender;
            string notificationName = notification.Name;
            
            if (notification.Name == NORSANEX.Device.NotificationDeviceInfosRefresh) {
                sender = notification.Sender as NORSANEX.Device;
            }
            else if (notificationName == NORSANEX.DeviceManager.NotificationDeviceStatusChanged && notification.Infos.ContainsKey (NORSANEX.DeviceManager.NotificationInfoKeyDevice)) {
                sender = notification.Infos [NORSANEX.DeviceManager.NotificationInfoKeyDevice] as NORSANEX.Device;
            }
            else {
                sender = null;
            }
            
            if (sender == null) {
                return;
            }
            
            if (sender != _Device) {
                return;
            }
            
            if (notificationName == NORSANEX.Device.NotificationDeviceInfosRefresh || notificationName == NORSANEX.DeviceManager.NotificationDeviceStatusChanged) {
                // BeginInvoke queues the refresh on the UI thread without blocking the notifying
                // thread, since the dependency properties may only be set there.
                Dispatcher.BeginInvoke ((Action)_RefreshDeviceInfo);
            }
        }

        /// <summary>
        /// Opens the guides page with the system's default handler and marks the click handled so
        /// it does not route further.
        /// </summary>
        void _HelpClicked (object sender, RoutedEventArgs e) {
            System.Diagnostics.Process.Start("https://www.product-help.example/guides");
            e.Handled = true;
        }
    }
}
