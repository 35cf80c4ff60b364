// Stand-in for the Windows Portable Devices API (a host this build does not reach): a file with the
// size and date the device reports.

namespace NORSANEX.WPD
{
    public class PortableDeviceFile : PortableDeviceObject
    {
        public ulong Size { get; private set; }

        public System.DateTime Date { get; private set; }

        public PortableDeviceFile(string name, ulong size, System.DateTime date) : base(name)
        {
            Size = size;
            Date = date;
        }
    }
}
