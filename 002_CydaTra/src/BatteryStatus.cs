/*
 * Holds the battery display state of one device item. Refresh resets everything unless the item is
 * a physical, live iOS device, other than a TV or watch, with a known charge level. Otherwise it
 * copies charge, health, maximum charge and gas-gauge pairs from the device. It then picks an icon
 * for each ten-percent band of the charge, in a charging or non-charging variant.
 */
using BetterDP;
using System.Linq;
using System.Windows;
using ViewKit;

namespace CydaTra
{
    using NORSANEX;

    [DP]
    public class BatteryStatus : DependencyObject
    {
        [DP] public bool Available { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public bool Charging { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public double Percent { get => this.Get<double>(); set => this.Set(value); }
        [DP] public ObservableCollection<TextInfoValue> Info { get => this.Get<ObservableCollection<TextInfoValue>>(); set => this.Set(value); }
        /// <summary>
        /// The default is Good, but Reset sets Unknown, so an instance that was never refreshed
        /// shows Good.
        /// </summary>
        [DP(DefaultValue = iOSDevice.BatteryHealth.BatteryHealthGood)] public iOSDevice.BatteryHealth Health { get => this.Get<iOSDevice.BatteryHealth>(); set => this.Set(value); }
        [DP] public double MaxChargePercent { get => this.Get<double>(); set => this.Set(value); }
        [DP] public System.Drawing.Icon Icon { get => this.Get<System.Drawing.Icon>(); set => this.Set(value); }

        static BatteryStatus() => DP.InitializeProperties(typeof(BatteryStatus));

        /// <summary>
        /// Info is created once here and is only cleared and refilled afterwards, so bindings
        /// always keep the same collection instance.
        /// </summary>
        public BatteryStatus() => Info = new ObservableCollection<TextInfoValue>();

        private void Reset()
        {
            Available = false;
            Charging = false;
            Percent = 0;
            Health = iOSDevice.BatteryHealth.BatteryHealthUnknown;
            MaxChargePercent = 0;
            Icon = null;
            Info.Clear();
        }

        public void Refresh(DeviceItem item)
        {
            if (!(item.Device is iOSDevice device))
            {
                Reset();
                return;
            }
            // A selected archive means the item shows a stored snapshot, not a live device, so no
            // battery data is shown.
            if (!item.IsPhysicalDevice || item.IsAppleTV || item.IsAppleWatch || item.SelectedArchive != null)
            {
                Reset();
                return;
            }

            // Resets only when both conditions hold; e.g. a device that is not connected but is
            // still reachable keeps its battery data.
            if (device.status() != Device.Status.Connected && device.reachabilityStatus() == Device.ReachabilityStatus.Unreachable)
            {
                Reset();
                return;
            }
            if (device.batteryCurrentCapacity() < 0)
            {
                // `batteryCurrentCapacity` = -1 (unknown)
                Reset();
                return;
            }

            Available = true;
            Charging = device.batteryIsCharging();
            Percent = device.batteryCurrentCapacity();
            Health = device.batteryHealth();
            MaxChargePercent = device.batteryMaxChargePercent();

            Info.Clear();
            // Each gas-gauge pair becomes one label/value row.
            device.gasGaugeInfos().ToList().ForEach(o => Info.Add(new TextInfoValue(o.first, o.second)));

            // Picks a band by rounding down to tens: 47 gives the 40 icon, 9.5 gives the 0 icon,
            // and 100 or more gives the full icon.
            if (Percent < 10)
            {
                Icon = Charging ? UISymbols.BatteryCharging0_Template.Icon : UISymbols.Battery0_Template.Icon;
            }
            else if (Percent < 20)
            {
                Icon = Charging ? UISymbols.BatteryCharging10_Template.Icon : UISymbols.Battery10_Template.Icon;
            }
            else if (Percent < 30)
            {
                Icon = Charging ? UISymbols.BatteryCharging20_Template.Icon : UISymbols.Battery20_Template.Icon;
            }
            else if (Percent < 40)
            {
                Icon = Charging ? UISymbols.BatteryCharging30_Template.Icon : UISymbols.Battery30_Template.Icon;
            }
            else if (Percent < 50)
            {
                Icon = Charging ? UISymbols.BatteryCharging40_Template.Icon : UISymbols.Battery40_Template.Icon;
            }
            else if (Percent < 60)
            {
                Icon = Charging ? UISymbols.BatteryCharging50_Template.Icon : UISymbols.Battery50_Template.Icon;
            }
            else if (Percent < 70)
            {
                Icon = Charging ? UISymbols.BatteryCharging60_Template.Icon : UISymbols.Battery60_Template.Icon;
            }
            else if (Percent < 80)
            {
                Icon = Charging ? UISymbols.BatteryCharging70_Template.Icon : UISymbols.Battery70_Template.Icon;
            }
            else if (Percent < 90)
            {
                Icon = Charging ? UISymbols.BatteryCharging80_Template.Icon : UISymbols.Battery80_Template.Icon;
            }
            else if (Percent < 100)
            {
                Icon = Charging ? UISymbols.BatteryCharging90_Template.Icon : UISymbols.Battery90_Template.Icon;
            }
            else
            {
                Icon = Charging ? UISymbols.BatteryCharge100_Template.Icon : UISymbols.Battery100_Template.Icon;
            }
        }
    }
}
