/*
 * Shows the battery status of one device in a WPF user control: charge percentage, health
 * percentage and label, a colored health indicator, a charge-level image, a charging icon and a
 * list of key/value battery readings. The constructor keeps the device and subscribes to
 * device-info-refresh and device-status-changed notifications. Each notification is marshalled
 * onto the UI thread, checked against the device's uid, and then triggers the same full refresh
 * that runs once at construction. Only iOS devices show any battery data.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using NORSANEX.Notifications;
using NORSANEX;
using CydaTra.Helpers;

namespace CydaTra.Datasets.DeviceInfo
{
    /// <summary>
    /// Interakční logika pro BatteryViewController.xaml
    /// </summary>
    public partial class BatteryViewController : System.Windows.Controls.UserControl
    {
        public readonly static DependencyProperty DeviceBatteryImagePathProperty = DependencyProperty.Register("DeviceBatteryImagePath", typeof(string), typeof(BatteryViewController), new PropertyMetadata(null));
        public string DeviceBatteryImagePath { get { return (string)GetValue(DeviceBatteryImagePathProperty); } set { SetValue(DeviceBatteryImagePathProperty, value); } }

        public readonly static DependencyProperty DeviceBatteryPercentProperty = DependencyProperty.Register("DeviceBatteryPercent", typeof(string), typeof(BatteryViewController), new PropertyMetadata(null));
        public string DeviceBatteryPercent { get { return (string)GetValue(DeviceBatteryPercentProperty); } set { SetValue(DeviceBatteryPercentProperty, value); } }

        public readonly static DependencyProperty DeviceBatteryHealthTextProperty = DependencyProperty.Register("DeviceBatteryHealthText", typeof(string), typeof(BatteryViewController), new PropertyMetadata(null));
        public string DeviceBatteryHealthText { get { return (string)GetValue(DeviceBatteryHealthTextProperty); } set { SetValue(DeviceBatteryHealthTextProperty, value); } }

        public readonly static DependencyProperty DeviceBatteryHealthPercentProperty = DependencyProperty.Register("DeviceBatteryHealthPercent", typeof(string), typeof(BatteryViewController), new PropertyMetadata(null));
        public string DeviceBatteryHealthPercent { get { return (string)GetValue(DeviceBatteryHealthPercentProperty); } set { SetValue(DeviceBatteryHealthPercentProperty, value); } }

        /// <summary>
        /// The device this control was built for; notifications about any other uid are ignored.
        /// </summary>
        private NORSANEX.Device _Device;
        private GenericObserver _Observer;
        private ObservableCollection<KeyValuePair<string, string>> _BatteryInfoCollection;
        /// <summary>
        /// The setter copies the entries into the existing collection instead of replacing it.
        /// Assigning null leaves the list empty and skips the ItemsSource assignment.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, string>> BatteryInfoCollection { get{ return _BatteryInfoCollection; } set {
            _BatteryInfoCollection.Clear();
            if (value == null) return;

            foreach (KeyValuePair<string, string> entry in value)
            {
                _BatteryInfoCollection.Add(entry);
            }
            _BatteryInfoListView.ItemsSource = _BatteryInfoCollection;
        } }

        public BatteryViewController(NORSANEX.Device device)
        {
            _Device = device;
            _BatteryInfoCollection = new ObservableCollection<KeyValuePair<string, string>>();
            // Callbacks may arrive off the UI thread, so they are run through the Dispatcher
            // before any element is touched; Invoke blocks the notifying thread until the refresh
            // finishes.
            _Observer = new NORSANEX.Notifications.GenericObserver((NORSANEX.Notification o) =>
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    this._RefreshBatteryInfo(o);
                }));
            }, new string[] { NORSANEX.Device.NotificationDeviceInfosRefresh, NORSANEX.DeviceManager.NotificationDeviceStatusChanged });

            // The collection is created before the view loads, and the first refresh runs after
            // InitializeComponent because it writes to named elements such as _Battery.
            InitializeComponent();
            _RefreshBatteryInfo();
        }

        /// <summary>
        /// Finds the device the notification is about: the device entry in Infos wins, and the
        /// sender is used only when that entry is missing. Without either, or when the device is
        /// null or has another uid, nothing is refreshed.
        /// </summary>
        private void _RefreshBatteryInfo(NORSANEX.Notification notification)
        {
            NORSANEX.Device device;
            if (notification.Infos.ContainsKey(NORSANEX.DeviceManager.NotificationInfoKeyDevice))
            {
                device = notification.Infos[NORSANEX.DeviceManager.NotificationInfoKeyDevice].convertToType<NORSANEX.Device>();
            }
            else
            {
                if (notification.Sender != null)
                {
                    device = notification.Sender.convertToType<NORSANEX.Device>();

                }
                else
                {
                    return;
                }
            }
            if (device == null || device.uid() != this._Device.uid())
            {
                return;
            }
            _RefreshBatteryInfo();
        }

        private void _RefreshBatteryInfo()
        {
            // A device that is not an iOSDevice gets no battery data: both images are hidden and
            // the texts and list keep their current values.
            NORSANEX.iOSDevice iosDevice = this._Device as NORSANEX.iOSDevice;
            if (iosDevice == null)
            {
                this._Battery.Visibility = Visibility.Hidden;
                this._BatteryCharge.Visibility = Visibility.Hidden;
                return;
            }
            // The list is cleared and refilled in place, so the same collection instance stays in
            // use.
            BatteryInfoCollection.Clear();
            foreach (NORSANEX.String_String_Pair info in iosDevice.gasGaugeInfos())
            {
                BatteryInfoCollection.Add(new KeyValuePair<string, string>(info.first, info.second));
            }

            // Zero or negative capacity gives an empty percent text rather than "0%".
            if (iosDevice.batteryCurrentCapacity() > 0)
            {
                DeviceBatteryPercent = $"{iosDevice.batteryCurrentCapacity()}%";
            }
            else
            {
                DeviceBatteryPercent = "";
            }

            if (iosDevice.batteryMaxChargePercent() > 0)
            {
                // The health percent is rounded to a whole number, so 87.6 is shown as "88%".
                DeviceBatteryHealthPercent = $"{Math.Round(iosDevice.batteryMaxChargePercent(), 0)}%";
            }
            else
            {
                DeviceBatteryHealthPercent = "";
            }

            System.Windows.Media.Color color;
            // Excellent and Good share one color; any value other than Excellent, Good or Poor is
            // labelled Average.
            if (iosDevice.batteryHealth() == NORSANEX.iOSDevice.BatteryHealth.BatteryHealthExcellent)
            {
                DeviceBatteryHealthText = NORSANEX.Helpers.L10N.Localize("BatteryHealthExcellent_Label");
                color = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#50D23C");
            }
            else if (iosDevice.batteryHealth() == NORSANEX.iOSDevice.BatteryHealth.BatteryHealthGood)
            {
                DeviceBatteryHealthText = NORSANEX.Helpers.L10N.Localize("BatteryHealthGood_Label");
                color = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#50D23C");
            }
            else if (iosDevice.batteryHealth() ==  NORSANEX.iOSDevice.BatteryHealth.BatteryHealthPoor)
            {
                DeviceBatteryHealthText = NORSANEX.Helpers.L10N.Localize("BatteryHealthPoor_Label");
                color = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF4B00");
            }
            else
            {
                DeviceBatteryHealthText = NORSANEX.Helpers.L10N.Localize("BatteryHealthAverage_Label");
                color = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#F0E63C");
            }
            _BatteryInfoHealthStatus.Fill = new SolidColorBrush(color);

            // This check comes after the texts and health color are set, so a negative capacity
            // still updates those but hides both images.
            if (iosDevice.batteryCurrentCapacity() < 0)
            {
                this._Battery.Visibility = Visibility.Hidden;
                this._BatteryCharge.Visibility = Visibility.Hidden;
                return;
            }

            this._Battery.Visibility = Visibility.Visible;
            int imageIndex;
            if (iosDevice.batteryCurrentCapacity() > 0)
            {
                // Maps 0 to 100 percent onto steps 0 to 16, and the increment below gives images
                // Battery-1 to Battery-17. Example: 50% gives 50 / 100 * 16 = 8, then 9, so
                // "Battery-9"; 100% gives "Battery-17" and 0% gives "Battery-1".
                imageIndex = (int)Math.Round(((double)iosDevice.batteryCurrentCapacity() / 100.0 * 16.0), 0);
            }
            else
            {
                imageIndex = 0;
            }
            imageIndex++;
            DeviceBatteryImagePath = CydaTra.Helpers.Image.PathForImageNamed($"Battery-{imageIndex}");

            // The charging icon is shown only when the charge image is shown and the device
            // reports it is charging.
            if (iosDevice.batteryIsCharging())
            {
                this._BatteryCharge.Visibility = Visibility.Visible;
            }
            else
            {
                this._BatteryCharge.Visibility = Visibility.Hidden;
            }
        }

        private void _HelpClicked(object sender, RoutedEventArgs e)
        {
            NORSANEX.Helpers.URL.OpenInBrowser("https://support.example/guides/how-to-check-iphone-ipad-battery-health-and-diagnostics");
            // Marking the event handled stops it from bubbling to parent elements after the guide
            // page is opened.
            e.Handled = true;
        }
    }
}
