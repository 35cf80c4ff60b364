/*
 * Edits three options of an iOSDevice: launching on USB connection, opening at launch, and the
 * low-battery notification threshold. The values live in dependency properties, and each edit
 * compares them with what the device currently reports to decide whether save and discard are
 * enabled. Reset copies the device values into the properties with IgnoreUpdates set, then
 * evaluates the buttons once. Save writes the values to the device and calls Reset to read them
 * back. The threshold text field is checked when it loses focus and clamped to 10–90, and bad
 * input is replaced by the text it had when it gained focus.
 */
using ViewKit;
using NORSANEX;
using System;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using DevKit;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace CydaTra
{
    public partial class DeviceSettingsAdditionalOptionsViewController : ViewController, IDeviceSetting, ISavable
    {
        /// <summary>
        /// True only while Reset assigns several properties in a row, so OnPropertyChanged skips
        /// the comparison until every value is loaded.
        /// </summary>
        private bool IgnoreUpdates = false;

        public bool EnableScrolling => true;

        #region DPs
        [DP] public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }
        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP] public Boolean EnableSaveAndDiscard { get => this.Get<Boolean>(); set => this.Set(value); }
        [DP] public Boolean EnableLowBatteryNotification { get => this.Get<Boolean>(); set => this.Set(value); }
        [DP] public Boolean OpenAutomaticallyAtLaunch { get => this.Get<Boolean>(); set => this.Set(value); }
        [DP] public Boolean LaunchWhenConnectedViaUSB { get => this.Get<Boolean>(); set => this.Set(value); }
        #endregion

        #region Constructors and loading
        /// <summary>
        /// Registers the [DP] properties of this type with the BetterDP helper once, before any
        /// instance exists.
        /// </summary>
        static DeviceSettingsAdditionalOptionsViewController() { DP.InitializeProperties(typeof(DeviceSettingsAdditionalOptionsViewController)); }

        public DeviceSettingsAdditionalOptionsViewController(DeviceItem item)
        {
            Item = item;
            InitializeComponent();
        }

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            // Each time the view appears, the controls are reloaded from the device, dropping any
            // unsaved edits.
            Reset();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (IgnoreUpdates) { return; }

            // Only the three option properties trigger a comparison; changes to Title or
            // EnableSaveAndDiscard do not.
            if (e.Property.Name == "LaunchWhenConnectedViaUSB" ||
                e.Property.Name == "OpenAutomaticallyAtLaunch" ||
                e.Property.Name == "EnableLowBatteryNotification")
            {
                UpdateSaveDiscardButtons();
            }
        }
        #endregion

        #region UI
        /// <summary>
        /// Enables save and discard at the first edited value that differs from the device, and
        /// disables them only if none differs. A stored threshold of 0 means the notification is
        /// off. For example, the device holds 20, the box is checked and the field reads "35%": 35
        /// ≠ 20, so the flag becomes true. If the device is not an iOSDevice, the flag is left
        /// unchanged.
        /// </summary>
        private void UpdateSaveDiscardButtons()
        {
            if (!(Item.Device is iOSDevice device)) { return; }
            if (EnableLowBatteryNotification != device.lowBatteryNotification() > 0)
            {
                EnableSaveAndDiscard = true;
                return;
            }
            // The threshold is compared only while the notification is enabled. If neither the
            // current nor the focus-time text parses, null is compared, which never equals a
            // stored number, so the buttons turn on.
            if (EnableLowBatteryNotification && GetLowBatteryNotificationInInt() != device.lowBatteryNotification())
            {
                EnableSaveAndDiscard = true;
                return;
            }
            if (OpenAutomaticallyAtLaunch != device.isOpenAtLaunchEnabled())
            {
                EnableSaveAndDiscard = true;
                return;
            }
            if (LaunchWhenConnectedViaUSB != device.launchcydaTraWhenConnectingViaUSB())
            {
                EnableSaveAndDiscard = true;
                return;
            }
            EnableSaveAndDiscard = false;
        }

        private void ShowHelp()
        {
            URL.Open("https://vendor.example/guides/device-options-in-app#additional-options");
        }
        #endregion

        #region IDeviceSetting implementation
        public void Save()
        {
            if (!(Item.Device is iOSDevice device)) { return; }
            // With the notification disabled the getter returns null, so 0 is written, which Reset
            // reads back as disabled.
            UInt16 lowBatteryNotification = GetLowBatteryNotificationInInt() ?? 0;
            // Launch-on-USB and the threshold go in one setConfig call, while open-at-launch has
            // its own enable and disable calls, made only when the value differs.
            device.setConfig(LaunchWhenConnectedViaUSB, lowBatteryNotification);
            if (OpenAutomaticallyAtLaunch != device.isOpenAtLaunchEnabled())
            {
                if (OpenAutomaticallyAtLaunch) { device.enableOpenAtLaunch(); }
                else { device.disableOpenAtLaunch(); }
            }
            // Rereads the device so the controls show what was stored and the save and discard
            // state is recomputed.
            Reset();
        }

        public void Reset()
        {
            if (!(Item.Device is iOSDevice device)) { return; }
            IgnoreUpdates = true;
            LaunchWhenConnectedViaUSB = device.launchcydaTraWhenConnectingViaUSB();
            OpenAutomaticallyAtLaunch = device.isOpenAtLaunchEnabled();

            // A stored 0 reads as disabled, and the field then shows the default of 20 so that
            // enabling the box starts from a valid value.
            EnableLowBatteryNotification = device.lowBatteryNotification() > 0;
            LowBatteryNotificationValue = EnableLowBatteryNotification ? device.lowBatteryNotification() : DefaultLowBatteryNotification;
            // The text is set directly, and TextChanged still fires here because IgnoreUpdates
            // only guards OnPropertyChanged; the call below settles the final state.
            LowBatteryTextField.Text = LowBatteryNotificationValue.ToString() + "%";

            UpdateSaveDiscardButtons();
            IgnoreUpdates = false;
        }

        /// <summary>
        /// Leaving is refused while any edited value differs from the device.
        /// </summary>
        public bool CanLeave() { return !EnableSaveAndDiscard; }

        public DisplayableStatus? GetStatus() { return null; }
        #endregion

        #region Low battery value
        private const ushort MinimumLowBatteryNotification = 10;
        private const ushort MaximumLowBatteryNotification = 90;
        private const ushort DefaultLowBatteryNotification = 20;

        private UInt16 LowBatteryNotificationValue;

        /// <summary>
        /// Accepts spaces, digits and dots with an optional trailing %, takes the first run of
        /// digits, and clamps it to 10–90. For example, "  7.5 %" matches, "7" is taken and becomes
        /// 10. If the current text fails (for example "abc" mid-typing, or "70000", which overflows
        /// UInt16), the focus-time text is tried. Returns null if the notification is disabled or
        /// both texts fail.
        /// </summary>
        private UInt16? GetLowBatteryNotificationInInt()
        {
            if (!EnableLowBatteryNotification) { return null; }

            if (Regex.IsMatch(LowBatteryTextField.Text, "^ *[0-9.]+ *%? *$"))
            {
                string matchedValue = Regex.Match(LowBatteryTextField.Text, @"\d+").Value;
                UInt16 temp;
                if (UInt16.TryParse(matchedValue, out temp))
                {
                    return Math.Max(Math.Min(temp, MaximumLowBatteryNotification), MinimumLowBatteryNotification);
                }
            }

            if (Regex.IsMatch(PreviousTextFieldValue, "^ *[0-9.]+ *%? *$"))
            {
                string matchedValue = Regex.Match(PreviousTextFieldValue, @"\d+").Value;
                UInt16 temp;
                if (UInt16.TryParse(matchedValue, out temp))
                {
                    return Math.Max(Math.Min(temp, MaximumLowBatteryNotification), MinimumLowBatteryNotification);
                }
            }

            return null;
        }

        /// <summary>
        /// Text the field held when it gained focus; LostFocus restores it on rejected input.
        /// </summary>
        private string PreviousTextFieldValue = "";

        private void LowBatteryTextField_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
            PreviousTextFieldValue = LowBatteryTextField.Text;
        }

        private void LowBatteryTextField_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateSaveDiscardButtons();
        }

        /// <summary>
        /// Text that does not match the pattern, or whose first digit run overflows UInt16, is
        /// replaced by the focus-time text with a warning beep. Otherwise the value is clamped with
        /// a beep and rewritten as "N%". For example "5" becomes "10%" and "95" becomes "90%".
        /// </summary>
        private void LowBatteryTextField_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!Regex.IsMatch(LowBatteryTextField.Text, "^ *[0-9.]+ *%? *$"))
            {
                LowBatteryTextField.Text = PreviousTextFieldValue;
                MessageBeep(MessageBeepType.Warning);
                UpdateSaveDiscardButtons();
                return;
            }
            string matchedValue = Regex.Match(LowBatteryTextField.Text, @"\d+").Value;
            UInt16 temp;
            if (!UInt16.TryParse(matchedValue, out temp))
            {
                LowBatteryTextField.Text = PreviousTextFieldValue;
                MessageBeep(MessageBeepType.Warning);
                UpdateSaveDiscardButtons();
                return;
            }

            if (temp < MinimumLowBatteryNotification) { temp = MinimumLowBatteryNotification; MessageBeep(MessageBeepType.Warning); }
            if (temp > MaximumLowBatteryNotification) { temp = MaximumLowBatteryNotification; MessageBeep(MessageBeepType.Warning); }
            LowBatteryTextField.Text = temp.ToString() + "%";
            LowBatteryNotificationValue = temp;

            UpdateSaveDiscardButtons();
            return;
        }

        /// <summary>
        /// Win32 MessageBeep plays the system sound for the given type; its result is ignored at
        /// every call here.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool MessageBeep(MessageBeepType type);

        public enum MessageBeepType :int
        {
            Default  = -1,
            Ok       = 0x00000000,
            Error    = 0x00000010,
            Question = 0x00000020,
            Warning  = 0x00000030,
            Information = 0x00000040,
        }
        #endregion

    }
}
