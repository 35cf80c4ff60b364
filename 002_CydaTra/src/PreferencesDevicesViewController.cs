/*
 * Mirrors five device and Wi-Fi settings as bool dependency properties. The constructor loads each
 * one from NORSANEX.Config.Instance, and DidChangeDependencyProperty writes a changed value back
 * to the matching config setter, chosen by property name. A separate handler asks the device
 * manager to remove all pairing records.
 */
using System.Windows;

using BetterDP;
using ViewKit;

namespace CydaTra
{
    /// <summary>
    /// Logique d'interaction pour PreferencesDevicesViewController.xaml
    /// </summary>
    public partial class PreferencesDevicesViewController : ViewController
    {
        #region Constructor

        static PreferencesDevicesViewController()
        {
            // Hands the type to BetterDP so the [DP] properties declared below are set up for this
            // class.
            BetterDP.DP.InitializeProperties(typeof(PreferencesDevicesViewController));
        }

        public PreferencesDevicesViewController()
        {
            InitializeComponent();

            // Each value is read through the config getter and assigned through the property
            // setter, so the checkboxes open showing the stored state.
            IsiTunesDontAutomaticallySyncIPods = NORSANEX.Config.Instance.isiTunesDontAutomaticallySyncIPods();
            IsiTunesAutomaticDeviceBackupsDisabled = NORSANEX.Config.Instance.isiTunesAutomaticDeviceBackupsDisabled();
            AutomaticallyEnableWiFiConnectionWhenConnectingNewDevices = NORSANEX.Config.Instance.automaticallyEnableWiFiConnectionWhenConnectingNewDevices();
            WakeUpDevicesViaWiFiAtLaunch = NORSANEX.Config.Instance.wakeUpDevicesViaWiFiAtLaunch();
            IgnoreWiFiConnections = NORSANEX.Config.Instance.ignoreWiFiConnections();
        }

        #endregion Constructor

        #region BetterDP

        [DP]
        public bool IsiTunesDontAutomaticallySyncIPods { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public bool IsiTunesAutomaticDeviceBackupsDisabled { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public bool AutomaticallyEnableWiFiConnectionWhenConnectingNewDevices { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public bool WakeUpDevicesViaWiFiAtLaunch { get => this.Get<bool>(); set => this.Set(value); }

        [DP]
        public bool IgnoreWiFiConnections { get => this.Get<bool>(); set => this.Set(value); }

        /// <summary>
        /// Receives a property name and its new value. Values that are not bool are ignored, and so
        /// are names that are not in the chain. Matching uses nameof, so renaming a property keeps
        /// the comparison valid, but a new property needs its own branch and config setter here.
        /// </summary>
        protected virtual void DidChangeDependencyProperty(string name, object value)
        {
            if (!(value is bool))
            {
                return;
            }

            var cvar = (bool)value;

            if (name == nameof(IsiTunesDontAutomaticallySyncIPods))
            {
                NORSANEX.Config.Instance.isiTunesDontAutomaticallySyncIPods(cvar);
            }
            else if (name == nameof(IsiTunesAutomaticDeviceBackupsDisabled))
            {
                NORSANEX.Config.Instance.isiTunesAutomaticDeviceBackupsDisabled(cvar);
            }
            else if (name == nameof(AutomaticallyEnableWiFiConnectionWhenConnectingNewDevices))
            {
                NORSANEX.Config.Instance.automaticallyEnableWiFiConnectionWhenConnectingNewDevices(cvar);
            }
            else if (name == nameof(WakeUpDevicesViaWiFiAtLaunch))
            {
                NORSANEX.Config.Instance.wakeUpDevicesViaWiFiAtLaunch(cvar);
            }
            else if (name == nameof(IgnoreWiFiConnections))
            {
                NORSANEX.Config.Instance.ignoreWiFiConnections(cvar);
            }
        }

        #endregion BetterDP

        #region IBAction

        private void RemoveAllPairingRecords(object sender, RoutedEventArgs e)
        {
            // Does nothing if getInstance returns null; unlike the backup panel's handlers, it
            // does not mark the event as handled.
            NORSANEX.DeviceManager.getInstance()?.removeAllPairingRecords();
        }

        #endregion IBAction
    }
}
