/*
 * Fills the left side of the main-window toolbar for a device screen with three controllers: a
 * navigation history, a device navigation and, when allowed, a backup navigation. Changing Device
 * or ShowBackups removes the old controllers and rebuilds all of them. Handlers that pick a device
 * or track backup visibility are attached only while the view is shown, and viewVisible records
 * that state. The device navigation's right separator follows whether the backup navigation exists
 * and is visible.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BetterDP;
using NORSANEX;

namespace CydaTra
{
    public class DeviceToolbarController : MainWindowToolbarController
    {
        /// <summary>
        /// Replaced with a new instance on every rebuild.
        /// </summary>
        public DeviceNavigationHistoryViewController NavigationHistoryController { get; private set; } = new DeviceNavigationHistoryViewController();
        public DeviceNavigationViewController DeviceNavigation { get; private set; }
        public BackupNavigationViewController BackupNavigation { get; private set; }

        [DP] public DeviceItem Device { get { return this.Get<DeviceItem>(); } set { this.Set(value); } }
        /// <summary>
        /// Defaults to true, so backups appear unless this is switched off.
        /// </summary>
        [DP(DefaultValue = true)] public bool ShowBackups { get { return this.Get<bool>(); } set { this.Set(value); } }
        /// <summary>
        /// Lets InitializeToolbar know whether to wire handlers now or leave that to ViewDidAppear.
        /// </summary>
        bool viewVisible;

        static DeviceToolbarController() {
            DP.InitializeProperties(typeof(DeviceToolbarController));
        }
        public DeviceToolbarController()
        {
        }

        /// <summary>
        /// The old controllers are removed and their visibility handler is detached before the
        /// fields are cleared, so a discarded backup controller no longer updates the separator.
        /// The history controller is always recreated. With no Device the toolbar stays empty.
        /// Pairing devices never get backup navigation.
        /// </summary>
        void InitializeToolbar()
        {
            RemoveController(NavigationHistoryController);
            RemoveController(DeviceNavigation);
            RemoveController(BackupNavigation);
            if (BackupNavigation != null)
            {
                BackupNavigation.IsVisibleChanged -= BackupNavigationVisibilityChanged;
            }
            NavigationHistoryController = new DeviceNavigationHistoryViewController();
            DeviceNavigation = null;
            BackupNavigation = null;
            if (!(Device is DeviceItem device)) return;
            DeviceNavigation = new DeviceNavigationViewController(device);
            if (!(device.Device is iOSPairingDevice) && this.ShowBackups)
            {
                BackupNavigation = BackupNavigationViewController.Create(device);
            }
            LeftButtons.Add(NavigationHistoryController);
            LeftButtons.Add(DeviceNavigation);
            if (BackupNavigation is BackupNavigationViewController backupNavigation)
            {
                LeftButtons.Add(backupNavigation);
            }
            // Controllers rebuilt while hidden are wired later by ViewDidAppear.
            if (viewVisible)
            {
                DeviceNavigation.OnSelect = SelectDevice;
                if (BackupNavigation != null)
                {
                    BackupNavigation.IsVisibleChanged += BackupNavigationVisibilityChanged;
                }
            }
            UpdateDeviceSeparator();
        }

        /// <summary>
        /// Accepts null and controllers that are not in the list, so the rebuild can call it on any
        /// field.
        /// </summary>
        void RemoveController(UserControl controller)
        {
            if (controller != null && LeftButtons.Contains(controller))
            {
                LeftButtons.Remove(controller);
            }
        }

        /// <summary>
        /// No backup navigation gives no separator. A backup that always shows its separator forces
        /// one. Otherwise the separator appears only while the backup navigation is Visible.
        /// </summary>
        void UpdateDeviceSeparator()
        {
            if (DeviceNavigation is DeviceNavigationViewController device)
            {
                if (BackupNavigation is BackupNavigationViewController backup)
                {
                    if (backup.AlwaysShowRightSeparator)
                    {
                        device.AlwaysShowRightSeparator = true;
                    }
                    else
                    {
                        device.AlwaysShowRightSeparator = backup.Visibility == Visibility.Visible;
                    }
                }
                else
                {
                    device.AlwaysShowRightSeparator = false;
                }
            }
        }

        /// <summary>
        /// Keeps the separator in step when the backup navigation hides or shows itself.
        /// </summary>
        void BackupNavigationVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateDeviceSeparator();
        }

        /// <summary>
        /// Handlers are wired on appear and removed on disappear. Controllers rebuilt while visible
        /// are wired as they are created.
        /// </summary>
        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            viewVisible = true;
            if (DeviceNavigation is DeviceNavigationViewController deviceNavigation)
            {
                deviceNavigation.OnSelect = SelectDevice;
            }
            if (BackupNavigation is BackupNavigationViewController backupNavigation)
            {
                backupNavigation.IsVisibleChanged += BackupNavigationVisibilityChanged;
            }
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();
            viewVisible = false;
            if (DeviceNavigation is DeviceNavigationViewController deviceNavigation)
            {
                deviceNavigation.OnSelect = null;
            }
            if (BackupNavigation is BackupNavigationViewController backupNavigation)
            {
                backupNavigation.IsVisibleChanged -= BackupNavigationVisibilityChanged;
            }
        }

        /// <summary>
        /// Picking a device replaces the main window's detail with a new device page opened on
        /// Summary. Nothing happens when the app has no MainWindowController.
        /// </summary>
        void SelectDevice(DeviceItem item)
        {
            var window = (Application.Current as App)?.MainWindowController;
            if (window != null)
            {
                window.DetailViewController = new DeviceViewController(item, DeviceViewController.DevicePage.Summary);
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Both properties decide which controllers exist, so either change triggers a full
            // rebuild.
            if (e.Property.Name == "Device" || e.Property.Name == "ShowBackups")
            {
                InitializeToolbar();
            }
        }

    }
}
