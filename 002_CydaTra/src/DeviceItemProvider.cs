/*
 * Keeps one list of DeviceItem wrappers in step with device notifications, and offers twelve views
 * of that list for binding. The private constructor builds every CollectionViewSource over the
 * same collection. It gives each view except Devices a filter and subscribes an observer to five
 * notifications. Each notification is handled on the provider's dispatcher thread: it adds,
 * removes or refreshes an item, then resets the collection so every view re-applies its filter.
 * Start asks the DeviceManager to begin notifying, the lookup methods run on that same thread, and
 * Dispose drops the subscriptions.
 */
using BetterDP;
using NORSANEX;
using NORSANEX.Notifications;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace CydaTra
{
    /// <summary>
    /// Reached only through Shared, because the constructor is private.
    /// </summary>
    public class DeviceItemProvider : DependencyObject, IDisposable
    {
        /// <summary>
        /// Unfiltered view of every tracked item; the eleven properties after it are views over the
        /// same collection, each with its own filter set in the constructor.
        /// </summary>
        [DP]
        public CollectionViewSource Devices { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource IOSDevices { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource IOSStandardDevices { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource IOSStandardDevicesAndClassiciPods { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource Physical { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource PhysicalIOSDevices { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource PhysicalIOSStandardDevices { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource PhysicalIOSStandardDevicesAndClassiciPods { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource NonPhysical { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource NonPhysicalIOSDevices { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource NonPhysicalIOSStandardDevices { get => this.Get<CollectionViewSource>(); set => this.Set(value); }
        [DP]
        public CollectionViewSource NonPhysicalIOSStandardDevicesAndClassiciPods { get => this.Get<CollectionViewSource>(); set => this.Set(value); }

        /// <summary>
        /// Deferred so the single instance is built by the first thread that reads Shared, and that
        /// instance's Dispatcher is the thread all collection work is sent to.
        /// </summary>
        private static readonly Lazy<DeviceItemProvider> Instance;
        public static DeviceItemProvider Shared => Instance.Value;
        /// <summary>
        /// Raised with the DeviceItem as sender, while OnContentChanged uses the provider as
        /// sender.
        /// </summary>
        public event EventHandler OnDeviceAdded;
        /// <summary>
        /// Raised before the item leaves the collection, so handlers can still find it there.
        /// </summary>
        public event EventHandler OnDeviceRemoved;
        public event EventHandler OnContentChanged;

        /// <summary>
        /// Reads the collection directly, without going through the dispatcher.
        /// </summary>
        public int Count => DeviceCollection.Count;
        /// <summary>
        /// Source of every view; it is changed only inside DeviceNotification, on the dispatcher
        /// thread.
        /// </summary>
        private RefreshableObservableCollection<DeviceItem> DeviceCollection { get; set; } = new RefreshableObservableCollection<DeviceItem>();

        private readonly GenericObserver Observer;

        static DeviceItemProvider()
        {
            // The factory runs when Shared is first read, which is after this static constructor
            // has finished, so the properties are registered before the constructor assigns them.
            Instance = new Lazy<DeviceItemProvider>(() =>
            {
                var provider = new DeviceItemProvider();
                return provider;
            });

            // Registers the [DP]-marked properties; any Get or Set on them depends on this having
            // run.
            DP.InitializeProperties(typeof(DeviceItemProvider));
        }

        private DeviceItemProvider()
        {
            // One CollectionViewSource per property, so that each of them carries its own
            // independent filter over the shared collection.
            Devices = new CollectionViewSource { Source = DeviceCollection };
            IOSDevices = new CollectionViewSource { Source = DeviceCollection };
            IOSStandardDevices = new CollectionViewSource { Source = DeviceCollection };
            IOSStandardDevicesAndClassiciPods = new CollectionViewSource { Source = DeviceCollection };
            Physical = new CollectionViewSource { Source = DeviceCollection };
            PhysicalIOSDevices = new CollectionViewSource { Source = DeviceCollection };
            PhysicalIOSStandardDevices = new CollectionViewSource { Source = DeviceCollection };
            PhysicalIOSStandardDevicesAndClassiciPods = new CollectionViewSource { Source = DeviceCollection };
            NonPhysical = new CollectionViewSource { Source = DeviceCollection };
            NonPhysicalIOSDevices = new CollectionViewSource { Source = DeviceCollection };
            NonPhysicalIOSStandardDevices = new CollectionViewSource { Source = DeviceCollection };
            NonPhysicalIOSStandardDevicesAndClassiciPods = new CollectionViewSource { Source = DeviceCollection };

            // Admits every item except iPod classics, so an item with none of the kind flags below
            // set still passes.
            var IOSFilter = PredicateHelper<DeviceItem>.Create(o => !o.IsiPodClassic);
            var iPhoneFilter = PredicateHelper<DeviceItem>.Create(o => o.IsiPhone);
            var iPadFilter = PredicateHelper<DeviceItem>.Create(o => o.IsiPad);
            var iPodTouchFilter = PredicateHelper<DeviceItem>.Create(o => o.IsiPodTouch);
            var RealityDeviceFilter = PredicateHelper<DeviceItem>.Create(o => o.IsRealityDevice);
            var AppleTVFilter = PredicateHelper<DeviceItem>.Create(o => o.IsAppleTV);
            var iPodClassicFilter = PredicateHelper<DeviceItem>.Create(o => o.IsiPodClassic);

            var iOSStandardDeviceFilter = PredicateHelper<DeviceItem>.CompoundOr(iPhoneFilter, iPadFilter, iPodTouchFilter, RealityDeviceFilter, AppleTVFilter);
            var iOSStandardDeviceAndClassiciPodFilter = PredicateHelper<DeviceItem>.CompoundOr(iPhoneFilter, iPadFilter, iPodTouchFilter, RealityDeviceFilter, AppleTVFilter, iPodClassicFilter);

            // The two predicates are opposite tests of IsPhysicalDevice.
            var physicalFilter = PredicateHelper<DeviceItem>.Create(o => o.IsPhysicalDevice);
            var nonPhysicalFilter = PredicateHelper<DeviceItem>.Create(o => !o.IsPhysicalDevice);

            IOSDevices.View.Filter += IOSFilter;
            IOSStandardDevices.View.Filter += iOSStandardDeviceFilter;
            IOSStandardDevicesAndClassiciPods.View.Filter += iOSStandardDeviceAndClassiciPodFilter;

            Physical.View.Filter += PredicateHelper<DeviceItem>.CompoundAnd(physicalFilter);
            PhysicalIOSDevices.View.Filter += PredicateHelper<DeviceItem>.CompoundAnd(physicalFilter, IOSFilter);
            PhysicalIOSStandardDevices.View.Filter += PredicateHelper<DeviceItem>.CompoundAnd(physicalFilter, iOSStandardDeviceFilter);
            PhysicalIOSStandardDevicesAndClassiciPods.View.Filter += PredicateHelper<DeviceItem>.CompoundAnd(physicalFilter, iOSStandardDeviceAndClassiciPodFilter);

            NonPhysical.View.Filter += PredicateHelper<DeviceItem>.CompoundAnd(nonPhysicalFilter);
            NonPhysicalIOSDevices.View.Filter += PredicateHelper<DeviceItem>.CompoundAnd(nonPhysicalFilter, IOSFilter);
            NonPhysicalIOSStandardDevices.View.Filter += PredicateHelper<DeviceItem>.CompoundAnd(nonPhysicalFilter, iOSStandardDeviceFilter);
            NonPhysicalIOSStandardDevicesAndClassiciPods.View.Filter += PredicateHelper<DeviceItem>.CompoundAnd(nonPhysicalFilter, iOSStandardDeviceAndClassiciPodFilter);

            // Sends the five notifications below to DeviceNotification; the subscriptions stay
            // until Dispose removes them.
            Observer = new GenericObserver(DeviceNotification, new[]
            {
                DeviceManager.NotificationDeviceAvailable,
                DeviceManager.NotificationDeviceRemoved,
                DeviceManager.NotificationDeviceStatusChanged,
                DeviceManager.NotificationDeviceConnectionFailed,
                NORSANEX.Device.NotificationDeviceInfosRefresh
            });
        }

        public void Start()
        {
            // When getInstance returns null, Start does nothing.
            DeviceManager.getInstance()?.startNotificationsASync();
        }

        private void DeviceNotification(Notification notification)
        {
            // A notification with no device entry, or whose entry is not a NORSANEX.Device, is
            // dropped here.
            if (!notification.Infos.ContainsKey(DeviceManager.NotificationInfoKeyDevice)) return;
            var info = notification.Infos[DeviceManager.NotificationInfoKeyDevice];
            if (!(info is NORSANEX.Device device)) return;

            // Invoke blocks the notifying thread until the handler has run on the dispatcher
            // thread, which owns the collection behind the bound views.
            Dispatcher.Invoke(() =>
            {
                if (notification.Name == DeviceManager.NotificationDeviceAvailable) { DeviceAvailable(device); }
                else if (notification.Name == DeviceManager.NotificationDeviceRemoved) { DeviceRemoved(device); }
                else if (notification.Name == DeviceManager.NotificationDeviceStatusChanged) { DeviceStatusChanged(device); }
                else if (notification.Name == DeviceManager.NotificationDeviceConnectionFailed) { DeviceConnectionFailed(device); }
                else if (notification.Name == NORSANEX.Device.NotificationDeviceInfosRefresh) { DeviceInfoRefresh(device); }
                // Runs after every device notification, adds and removes included, so each view
                // re-evaluates its filter against item properties that may have changed, such as
                // IsPhysicalDevice.
                DeviceCollection.Refresh();
            });
        }

        /// <summary>
        /// Runs f on the dispatcher thread: it calls f directly when already there, as inside
        /// DeviceNotification, and uses a blocking Invoke otherwise, so the public lookups can be
        /// called from any thread.
        /// </summary>
        private T ExecuteAndReturn<T>(Func<T> f)
        {
            if (!Dispatcher.CheckAccess()) { return Dispatcher.Invoke(f); }
            return f.Invoke();
        }

        /// <summary>
        /// Returns the tracked item that has the device's uid if there is one. An untracked
        /// iOSPairingDevice gets a new DeviceItem that is not added to the collection, and any
        /// other untracked device yields null.
        /// </summary>
        public DeviceItem ItemForDevice(NORSANEX.Device device)
        {
            return ExecuteAndReturn(() =>
            {
                var item = ItemForDeviceUID(device.uid());
                if (item != null) { return item; }
                if (device is iOSPairingDevice deviceItem) { return new DeviceItem(deviceItem); }
                return null;
            });
        }

        public DeviceItem ItemForDeviceUID(string uid)
        {
            // Returns the first item whose uid matches, or null; DeviceAvailable adds an item only
            // when its uid is not yet tracked, so at most one item can match.
            return ExecuteAndReturn(() => DeviceCollection.FirstOrDefault(item => item.Device.uid() == uid));
        }

        public DeviceItem ItemForDeviceUDID(string udid)
        {
            return ExecuteAndReturn(() =>
            {
                try
                {
                    // Several items can share a udid because they are keyed by uid. A Bonjour
                    // Wi-Fi entry wins, then a USB entry, then the first match of any other kind.
                    // The result is null when nothing matches or when any step throws.
                    var list = DeviceCollection.Where(o => o.Device.udid() == udid).ToList();
                    var bonjourMatch = list.FirstOrDefault(o => o.Device.kind() == NORSANEX.Device.Kind.BonjourWiFiDevice);
                    if (bonjourMatch != null) { return bonjourMatch; }
                    var usbMatch = list.FirstOrDefault(o => o.Device.kind() == NORSANEX.Device.Kind.USBDevice);
                    if (usbMatch != null) { return usbMatch; }
                    return list.FirstOrDefault();
                }
                catch { return null; }
            });
        }

        private void DeviceAvailable(NORSANEX.Device device)
        {
            // Only a device already tracked under the same uid is skipped; an untracked pairing
            // device is added through this path.
            if (ItemForDeviceUID(device.uid()) != null) { return; }
            var item = new DeviceItem(device);
            DeviceCollection.Add(item);
            OnDeviceAdded?.Invoke(item, EventArgs.Empty);
            OnContentChanged?.Invoke(this, EventArgs.Empty);
        }

        private void DeviceRemoved(NORSANEX.Device device)
        {
            var item = ItemForDevice(device);
            if (item == null) { return; }
            OnDeviceRemoved?.Invoke(item, EventArgs.Empty);
            DeviceCollection.Remove(item);
            OnContentChanged?.Invoke(this, EventArgs.Empty);
        }

        private void DeviceStatusChanged(NORSANEX.Device device)
        {
            // A status change, a connection failure and an info refresh each only re-read the
            // item; the collection reset that DeviceNotification then runs re-filters the views.
            ItemForDevice(device)?.Refresh();
        }

        private void DeviceConnectionFailed(NORSANEX.Device device)
        {
            ItemForDevice(device)?.Refresh();
        }

        private void DeviceInfoRefresh(NORSANEX.Device device)
        {
            ItemForDevice(device)?.Refresh();
        }

        public delegate void ContentChangedHandler();
        public delegate void DeviceRemovedHandler(DeviceItem item);

        #region IDisposable
        private bool Disposed { get; set; }
        /// <summary>
        /// The body runs once, removing the observer's notifications. Later calls, including the
        /// one from the finalizer, find Disposed set and do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                Observer.RemoveAllNotifications();
                Disposed = true;
            }
        }
        ~DeviceItemProvider() => Dispose(false);
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
