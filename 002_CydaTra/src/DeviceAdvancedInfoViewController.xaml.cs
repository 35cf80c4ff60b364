using System.Collections.Generic;
using System.Windows.Controls;
using NORSANEX;

namespace CydaTra
{
    /// <summary>
    /// Popover content listing every piece of information the device reports.
    /// </summary>
    public partial class DeviceAdvancedInfoViewController : UserControl
    {
        public DeviceAdvancedInfoViewController(Device device)
        {
            Title = device.name();
            Infos = device.AllDeviceInfos;
            InitializeComponent();
        }

        public string Title { get; }
        public IEnumerable<TextInfoValue> Infos { get; }
    }
}
