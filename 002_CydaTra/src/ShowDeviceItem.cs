/*
 * Pairs a DeviceItem with two owner callbacks, Show and Cancel, each called with the item itself.
 * ShowDeviceItemViewController invokes them; this class only holds data and has no logic of its
 * own.
 */
using System.Windows;

using BetterDP;

namespace CydaTra {
    public class ShowDeviceItem : DependencyObject {
        static ShowDeviceItem() {
            DP.InitializeProperties(typeof(ShowDeviceItem));
        }

        public ShowDeviceItem(DeviceItem device, System.Action<ShowDeviceItem> show, System.Action<ShowDeviceItem> cancel) {
            this.Device = device;
            this.Show = show;
            this.Cancel = cancel;
        }

        [DP] public DeviceItem Device { get => this.Get<DeviceItem>(); set => this.Set(value); }
        [DP] public System.Action<ShowDeviceItem> Show { get => this.Get<System.Action<ShowDeviceItem>>(); set => this.Set(value); }
        [DP] public System.Action<ShowDeviceItem> Cancel { get => this.Get<System.Action<ShowDeviceItem>>(); set => this.Set(value); }
    }
}
