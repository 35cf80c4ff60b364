// Stand-in for the Windows Portable Devices API (a host this build does not reach): a folder and
// the objects it holds.
using System.Collections.Generic;

namespace NORSANEX.WPD
{
    public class PortableDeviceFolder : PortableDeviceObject
    {
        /// <summary>
        /// The files and folders directly in this folder.
        /// </summary>
        public IList<PortableDeviceObject> Files { get; private set; }

        public PortableDeviceFolder(string name) : base(name)
        {
            Files = new List<PortableDeviceObject>();
        }
    }
}
