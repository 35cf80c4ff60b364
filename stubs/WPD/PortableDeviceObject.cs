// Stand-in for the Windows Portable Devices API (a host this build does not reach): the objects a
// device holds, as the callers read them.
namespace NORSANEX.WPD
{
    /// <summary>
    /// An object on a portable device: a folder or a file, with its name.
    /// </summary>
    public class PortableDeviceObject
    {
        public string Name { get; private set; }

        public PortableDeviceObject(string name)
        {
            Name = name;
        }
    }
}
