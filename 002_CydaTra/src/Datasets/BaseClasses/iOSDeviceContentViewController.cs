/*
 * Specializes the device content view controller for iOS devices. The constructor passes its
 * arguments through, and Device returns the base device cast to iOSDevice.
 */
using NORSANEX;
using CydaTra.Datasets.BaseClasses;
using CydaTra.MainWindow;

namespace CydaTra.Datasets.BaseClasses
{
    public class iOSDeviceContentViewController : DeviceContentViewController
    {
        public new iOSDevice Device
        {
            get
            {
                return (iOSDevice)base.Device;
            }
        }

        public iOSDeviceContentViewController(iOSDataset dataset, Device device) : base (dataset, device)
        {
        }
    }
}
