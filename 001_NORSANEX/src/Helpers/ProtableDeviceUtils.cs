/*
 * Finds a connected portable device by serial number and deletes photos from its DCIM folder,
 * showing any exception in a message box instead of rethrowing it. FindPortableDevice gives the
 * device that DeleteImageFromDevice then connects to. DeleteImageFromDevice uses GetChildNamed to
 * locate DCIM and indexes DCIM's direct subfolders by name. It then resolves each "folder\file"
 * path against that index and deletes the matching file. The device is disconnected at the end.
 */
using NORSANEX.WPD;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;

namespace NORSANEX.Helpers
{
    public class ProtableDeviceUtils
    {
        public static NORSANEX.WPD.PortableDeviceCollection _devices;

        /// <summary>
        /// Finds the connected portable device with the given serial number.
        /// </summary>
        public static NORSANEX.WPD.PortableDevice FindPortableDevice(string deviceSerialNumber)
        {
            try
            {
                PortableDeviceCollection _devices = new PortableDeviceCollection();
                if (_devices == null) return null;
                _devices.Refresh();
                // Matching uses exact, case-sensitive string equality on SerialNumber, and the
                // first match ends the search; null comes back when no device matches or an
                // exception is caught.
                foreach (PortableDevice device in _devices)
                {
                    if (device.SerialNumber == deviceSerialNumber)
                    {
                        return device;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Delete photo failed: " + ex.Message + "\n\n" + ex.StackTrace);
            }

            return null;
        }

        /// <summary>
        /// Deletes the given images (folder\file paths below DCIM) from the device.
        /// </summary>
        public static bool DeleteImageFromDevice(PortableDevice device, List<string> imagePaths)
        {
            PortableDeviceObject dcimFolder;
            PortableDeviceFolder deviceFolder;
            Dictionary<string, System.Collections.Generic.IList<PortableDeviceObject>> folders = new Dictionary<string, System.Collections.Generic.IList<PortableDeviceObject>>();
            try
            {
                // The device is connected before its contents are read and is disconnected after
                // the work, whatever the outcome.
                device.Connect();
                dcimFolder = device.GetContents();
                if (dcimFolder != null && dcimFolder is PortableDeviceFolder)
                {
                    // The search is depth-first from the root, so the first folder named DCIM in
                    // that order is used.
                    deviceFolder = GetChildNamed(dcimFolder as PortableDeviceFolder, "DCIM", true) as PortableDeviceFolder;
                    if (deviceFolder != null)
                    {
                        // The index maps each direct subfolder name of DCIM to its Files. Two
                        // subfolders with the same name make Add throw, which jumps to the outer
                        // catch before any file is deleted.
                        foreach (var item in (deviceFolder as PortableDeviceFolder).Files)
                        {
                            if (item is PortableDeviceFolder)
                                folders.Add(item.Name, (item as PortableDeviceFolder).Files);

                        }
                        foreach (string path in imagePaths)
                        {
                            // A path such as "100APPLE\IMG_0001.JPG" splits into two parts, folder
                            // and file name. Paths with any other number of parts are skipped.
                            string[] paths = path.Split('\\');
                            if (paths.Length == 2)
                            {
                                IList<PortableDeviceObject> folder;
                                try
                                {
                                    // A folder name not in the index makes the lookup throw, and
                                    // the path is skipped.
                                    folder = folders[paths[0]];
                                }
                                catch { continue; }
                                if (folder != null && folder.Count != 0)
                                {
                                    string filepath = paths[1];
                                    // The extension check ignores case. For example,
                                    // "IMG_0001.heic" becomes "IMG_0001.JPG", so the device file
                                    // with that JPG name is the one deleted.
                                    if (System.IO.Path.GetExtension(filepath).ToUpper() == ".HEIC")
                                    {
                                        filepath = System.IO.Path.GetFileNameWithoutExtension(filepath) + ".JPG";
                                    }

                                    PortableDeviceFile file = null;
                                    // Only files are considered, and the first one whose name
                                    // matches exactly is deleted.
                                    foreach (var item in folder)
                                        if (item is PortableDeviceFile && item.Name == filepath)
                                        {
                                            file = item as PortableDeviceFile;
                                            break;
                                        }
                                    if (file != null)
                                        device.DeleteFile(file);
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Delete photo failed: " + ex.Message + "\n\n" + ex.StackTrace);
            }
            try
            {
                // Disconnect errors are ignored so they never replace the earlier result.
                device.Disconnect();
            }
            catch { }
            return true;
        }


        public static PortableDeviceObject GetChildNamed(PortableDeviceFolder folder, string childName, bool childIsAFolder)
        {
            if (folder == null || folder == null) return null;
            // Children are checked in order, and each child is searched recursively before the
            // next sibling. Files passed to the recursion become null and return immediately.
            foreach (PortableDeviceObject child in folder.Files)
            {
                if (child is PortableDeviceFile && childIsAFolder == false ? child.Name == childName : false)
                {
                    return child;
                }
                if (child is PortableDeviceFolder & childIsAFolder == true ? child.Name == childName : false)
                {
                    return child;
                }
                PortableDeviceObject found = GetChildNamed(child as PortableDeviceFolder, childName, true);
                if (found != null)
                    return found;

            }
            return null;
        }
    }
}
