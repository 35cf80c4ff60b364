// Stand-in for the Windows Portable Devices API (a host this build does not reach): Refresh asks
// the service for the connected devices, and without the service it finds none.
using System.Collections.ObjectModel;

namespace NORSANEX.WPD
{
    /// <summary>
    /// The portable devices connected to the computer, as of the last Refresh.
    /// </summary>
    public class PortableDeviceCollection : Collection<PortableDevice>
    {
        public void Refresh()
        {
            Clear();
        }
    }
}
