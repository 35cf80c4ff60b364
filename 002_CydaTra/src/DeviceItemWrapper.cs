/*
 * Bindable holder of one DeviceItem; equality defers to DeviceItem.IsEqual and is false when this
 * wrapper holds nothing.
 */
using BetterDP;
using System.Windows;

namespace CydaTra
{
    [DP]
    public class DeviceItemWrapper : DependencyObject, IDeviceItemWrapper
    {
        static DeviceItemWrapper() => DP.InitializeProperties(typeof(DeviceItemWrapper));

        public bool IsEqual(IDeviceItemWrapper o) => DeviceItem?.IsEqual(o.DeviceItem) ?? false;

        [DP] public DeviceItem DeviceItem { get => this.Get<DeviceItem>(); set => this.Set(value); }
    }
}
