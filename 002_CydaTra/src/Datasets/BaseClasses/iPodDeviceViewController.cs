using NORSANEX;
using CydaTra.MainWindow;
using CydaTra.MainWindow.Library;

namespace CydaTra.Datasets.BaseClasses {

    /////////////////////////////////////////////////////////////////
    // IPodDeviceViewController Class
    /// <summary>
    /// Base UIViewController for all view controllers handling iPod devices.
    /// </summary>
    public class iPodDeviceViewController : DeviceViewController {
        /// <summary>
        /// Narrows the base Device to iPodDevice. Because the constructor requires an iPodDevice,
        /// this cast does not yield null.
        /// </summary>
        public new iPodDevice    Device {
            get {
                return base.Device as iPodDevice;
            }
        }

        #region Class Methods

        public iPodDeviceViewController(iPodDevice device) : base(device) {

        }

        #endregion
    }
}
