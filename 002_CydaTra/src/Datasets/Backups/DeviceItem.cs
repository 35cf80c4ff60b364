/*
 * Wraps an iOS device with the name, UDID and OS version to show in a selection list, and notifies
 * when its selection changes. The constructor is private, so instances come only from two static
 * factories. One looks up the device by the backup's UDID through the DeviceManager singleton and
 * takes the name and OS version from the backup record. The other reads them from the device it is
 * given. Both log an error and return null when the device is not an iOSDevice, so callers must
 * handle a null result.
 */
using System.ComponentModel;
namespace CydaTra.Datasets.Backups
{
    public delegate void DeviceItemSelectedHandler(DeviceItem deviceItem);

    public class DeviceItem:INotifyPropertyChanged
    {
        public NORSANEX.iOSDevice Device { get; private set; }
        public string DeviceName { get; private set; }
        public string DeviceUDID { get; private set; }
        public string DeviceOSVersion { get; private set; }

        private bool _IsSelected;
        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                _IsSelected = value;
                _NotifyPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Returns the device's icon path, or "Clear" when there is no device or the path is null
        /// or empty.
        /// </summary>
        public string DeviceImageNamed
        {
            get
            {
                if (Device != null)
                {
                    string devicePath = Device.iconPath();
                    if (devicePath != null && devicePath != "")
                    {
                        return devicePath;
                    }
                }
                return "Clear"; //device icon placeholder
            }
        }

        /// <summary>
        /// The UDID is read from the device here, so the device must not be null; each factory
        /// checks this before calling.
        /// </summary>
        DeviceItem(NORSANEX.iOSDevice device, string deviceName, string deviceOSVersion)
        {
            Device = device;
            DeviceUDID = device.udid();
            DeviceName = deviceName;
            DeviceOSVersion = deviceOSVersion;
            // Sets the backing field directly, so construction raises no change notification.
            _IsSelected = false;
        }

        public static DeviceItem DeviceItemWithBackup(NORSANEX.Backup backup)
        {
            NORSANEX.iOSDevice device = NORSANEX.DeviceManager.getInstance().DeviceWithUDID(backup.DeviceUDID) as NORSANEX.iOSDevice;
            // The cast gives null both when the lookup finds nothing and when the device found is
            // not an iOSDevice, so both cases end up here.
            if (device == null)
            {
                NORSANEX.Debugging.Mac.Error("Device with UDID " + backup.DeviceUDID + " is not an iOS device!");
                return null;
            }

            return new DeviceItem(device, backup.DeviceName, backup.DeviceOSVersion);

        }

        public static DeviceItem DeviceItemWithDevice(NORSANEX.Device device)
        {
            NORSANEX.iOSDevice iosDevice = device as NORSANEX.iOSDevice;
            if (iosDevice == null)
            {
                NORSANEX.Debugging.Mac.Error("Device with UDID " + device.udid() + " is not an iOS device!");
                return null;
            }

            return new DeviceItem(iosDevice, iosDevice.name(), iosDevice.osVersion()._string());
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        
        void _NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion //INotifyPropertyChanged
    }
}
