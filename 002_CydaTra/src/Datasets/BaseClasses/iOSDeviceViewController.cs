using NORSANEX;
using CydaTra.MainWindow;
using CydaTra.MainWindow.Library;

namespace CydaTra.Datasets.BaseClasses {
    /////////////////////////////////////////////////////////////////
    // Class
    /// <summary>
    /// Base UIViewController for all view controllers handling iOS devices.
    /// </summary>
    public class iOSDeviceViewController : DeviceViewController {
        /// <summary>
        /// Narrows the base Device to iOSDevice. The constructor only accepts that type, so the
        /// cast does not yield null.
        /// </summary>
        public new iOSDevice Device {
            get {
                return base.Device as iOSDevice;
            }
        }

        public iOSDeviceViewController(iOSDevice device) : base(device) {
        }
    }
}
