/*
 * Backs a choice screen that offers loading a dataset either straight from the device or from its
 * last backup. The constructor fills the title and icon once from the dataset. Reset fills the
 * other texts and must run before the screen is shown so that the backup date is current. Each
 * button click goes to the delegate's LoadFromDevice or LoadFromBackup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BetterDP;
using DevKit;
using NORSANEX;
using ValueTransformers;
using ViewKit;

namespace CydaTra
{
    public partial class DeviceOrBackupViewController : UserControl
    {
        [DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string SubtitleText { get => this.Get<string>(); set => this.Set(value); }

        [DP] public string LoadFromDeviceTitle { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string LoadFromDeviceSubtitle { get => this.Get<string>(); set => this.Set(value); }

        [DP] public string LoadFromBackupTitle { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string LoadFromBackupSubtitle { get => this.Get<string>(); set => this.Set(value); }

        private iOSDevice Device { get; set; }
        /// <summary>
        /// Clicks reach the delegate through Target; when there is no target, they do nothing.
        /// </summary>
        private Weak<DeviceOrBackupViewDelegate> Delegate { get; set; }

        public DeviceOrBackupViewController(iOSDataset dataset, iOSDevice device, DeviceOrBackupViewDelegate delegateObject)
        {
            Device = device;
            Delegate = new Weak<DeviceOrBackupViewDelegate>(delegateObject);

            InitializeComponent();

            Title = dataset.localizedTitle();
            Icon = ViewKit.Image.ImageNamed(dataset.defaultIconName(), 0);
        }

        /// <summary>
        /// Runs before the first instance is built, so DP.InitializeProperties has run for this
        /// type before the constructor assigns Title or Icon.
        /// </summary>
        static DeviceOrBackupViewController()
        {
            DP.InitializeProperties(typeof(DeviceOrBackupViewController));
        }
        
        private static DateTimeToString DateTimeFormatter { get; set; } = new DateTimeToString();

        public void Reset()
        {
            // The Unix timestamp from timeLastTrueOrPartialBackup is turned into a system DateTime
            // and then into local time. Only the backup subtitle shows it, under the "date" key,
            // and a formatter result that isn't a string becomes an empty string.
            var timeLastBackup = NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp(Device.timeLastTrueOrPartialBackup()).ToLocalTime();
            var dateStringForCurrentBackup = DateTimeFormatter.Convert(timeLastBackup, typeof(string), null, null) as string ?? "";

            // Unlike the refresh screen, these texts do not depend on whether the selected backup
            // is partial.
            SubtitleText = L10N.Localize("DeviceOrBackupRefreshSubtitle_Label");
            LoadFromDeviceTitle = L10N.Localize("DeviceOrBackupRefreshLoadFromDevice_Title");
            LoadFromDeviceSubtitle = L10N.Localize("DeviceOrBackupRefreshLoadFromDevice_Label");

            LoadFromBackupTitle = L10N.Localize("DeviceOrBackupRefreshLoadFromBackup_Title");
            LoadFromBackupSubtitle = L10N.Localize("DeviceOrBackupRefreshLoadFromBackup_Label", "date", dateStringForCurrentBackup);
        }
        private void LoadFromDevice(object sender, RoutedEventArgs e) => Delegate.Target?.LoadFromDevice();
        private void LoadFromBackup(object sender, RoutedEventArgs e) => Delegate.Target?.LoadFromBackup();
    }
}
