/*
 * Embeds the device options wizard for an iOS device in the device settings, forwards Save to it
 * and mirrors its pending-change state. Each appearance calls Reset, which creates a new
 * DeviceSettingsWizardViewController, shows it as ContentElement and binds EnableSaveAndDiscard
 * one way to the child's property of the same name. Disappearing clears that binding, and CanLeave
 * reads the mirrored value.
 */
using BetterDP;
using NORSANEX;
using CydaTra.Wizards.Options;
using System.Windows;
using System.Windows.Data;
using ViewKit;

namespace CydaTra
{
    public partial class DeviceSettingsDeviceOptionsViewController : ViewController, IDeviceSetting, ISavable
    {
        #region Static Initializer

        /// <summary>
        /// Registered by hand rather than through [DP], as a plain DependencyProperty that
        /// BindingOperations binds to the child controller.
        /// </summary>
        public static DependencyProperty EnableSaveAndDiscardProperty;

        static DeviceSettingsDeviceOptionsViewController()
        {
            EnableSaveAndDiscardProperty = DependencyProperty.Register(nameof(EnableSaveAndDiscard), typeof(bool), typeof(DeviceSettingsDeviceOptionsViewController), new PropertyMetadata(false));
            DP.InitializeProperties(typeof(DeviceSettingsDeviceOptionsViewController));
        }

        #endregion

        #region Properties

        [DP] public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }

        public DeviceSettingsDeviceOptionsViewController(DeviceItem item)
        {
            Item = item;
            InitializeComponent();
        }

        [DP] public string                              Title { get => this.Get<string>(); set => this.Set(value); }
        [DP] public DeviceSettingsWizardViewController  DeviceSettingsViewController { get => this.Get<DeviceSettingsWizardViewController>(); set => this.Set(value); }
        [DP] public FrameworkElement                    ContentElement { get => this.Get<FrameworkElement>(); set => this.Set(value); }

        public bool EnableSaveAndDiscard
        {
            get => (bool)GetValue(EnableSaveAndDiscardProperty);
            set => SetValue(EnableSaveAndDiscardProperty, value);
        }

        public bool EnableScrolling => true;

        #endregion

        #region View Controller Lifecycle

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();
            BindingOperations.ClearBinding(this, EnableSaveAndDiscardProperty);
        }

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            Reset();
        }

        #endregion

        #region Save and Discard

        /// <summary>
        /// Returns null; this screen reports no status.
        /// </summary>
        public DisplayableStatus? GetStatus()
        {
            return default;
        }

        public void Save()
        {
            // Does nothing until Reset has created a child for an iOS device.
            DeviceSettingsViewController?.ApplySettings();
        }

        public void Reset()
        {
            // Cleared first so the property stops following the old child before it is replaced;
            // for a non-iOS device it stays unbound.
            BindingOperations.ClearBinding(this, EnableSaveAndDiscardProperty);

            if (Item.Device is iOSDevice iosDevice)
            {
                DeviceSettingsViewController = new(iosDevice, false);
                ContentElement = DeviceSettingsViewController;
                DeviceSettingsViewController.WillBecomeActive();
                // Values flow only from the child into this property.
                BindingOperations.SetBinding(this, EnableSaveAndDiscardProperty, new Binding(nameof(EnableSaveAndDiscard))
                {
                    Source = DeviceSettingsViewController,
                    Mode = BindingMode.OneWay
                });
            }
        }

        /// <summary>
        /// Leaving is allowed only when the child reports no pending change.
        /// </summary>
        public bool CanLeave()
        {
            return EnableSaveAndDiscard == false;
        }

        #endregion
    }
}
