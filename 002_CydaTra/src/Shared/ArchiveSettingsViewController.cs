using System.Windows.Controls;
using NORSANEX;

namespace CydaTra.Shared
{
    /// <summary>
    /// The backup archiving options of a device outside its settings page: the same page, written
    /// only when WriteSettings is called.
    /// </summary>
    public class ArchiveSettingsViewController : UserControl
    {
        private iOSDevice Device;

        public iOSDevice iOSDevice
        {
            get => Device;
            set
            {
                Device = value;
                Content = value == null ? null : new DeviceSettingsArchivingViewController(DeviceItemProvider.Shared.ItemForDevice(value) ?? new DeviceItem(value));
            }
        }

        public void WriteSettings()
        {
            (Content as DeviceSettingsArchivingViewController)?.Save();
        }
    }
}
