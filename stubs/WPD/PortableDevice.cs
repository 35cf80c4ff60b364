// Stand-in for the Windows Portable Devices API (a host this build does not reach): a device opens
// no session with the real service; its contents are the folder tree it was given.
using System;

namespace NORSANEX.WPD
{
    /// <summary>
    /// A portable device, reached between Connect and Disconnect.
    /// </summary>
    public class PortableDevice
    {
        private PortableDeviceFolder _Contents;

        private bool _IsConnected;

        public string SerialNumber { get; private set; }

        public PortableDevice(string serialNumber, PortableDeviceFolder contents)
        {
            SerialNumber = serialNumber;
            _Contents = contents;
        }

        public void Connect()
        {
            _IsConnected = true;
        }

        public void Disconnect()
        {
            _IsConnected = false;
        }

        /// <summary>
        /// The root folder of the device.
        /// </summary>
        public PortableDeviceFolder GetContents()
        {
            _CheckConnected();
            return _Contents;
        }

        /// <summary>
        /// Deletes the file from the device; a file it does not hold is left alone.
        /// </summary>
        public void DeleteFile(PortableDeviceFile file)
        {
            _CheckConnected();
            _Delete(_Contents, file);
        }

        private static bool _Delete(PortableDeviceFolder folder, PortableDeviceFile file)
        {
            if (folder.Files.Remove(file))
                return true;

            foreach (var child in folder.Files)
            {
                if (child is PortableDeviceFolder subfolder && _Delete(subfolder, file))
                    return true;
            }
            return false;
        }

        private void _CheckConnected()
        {
            if (!_IsConnected)
                throw new InvalidOperationException("The portable device " + SerialNumber + " is not connected.");
        }
    }
}
