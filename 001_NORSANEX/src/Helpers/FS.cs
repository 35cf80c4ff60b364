using System;
using System.Drawing;
using System.IO;
using System.Windows.Media;
using NORSANEX.Interop;

namespace NORSANEX.Helpers
{
    /// <summary>
    /// File system helpers: the shell's icon for a path, a directory or a file extension, taken from
    /// the system image lists, and recursive delete and size of a directory.
    /// </summary>
    public static class FS
    {
        /// <summary>
        /// The system image list to take an icon from (its SHIL_* index). Several names stand for
        /// the same list, as callers name them.
        /// </summary>
        public enum ShellIconSize
        {
            LargeIcon       = 0,    // 32 px
            SmallIcon       = 1,    // 16 px
            ExtraLargeIcon  = 2,    // 48 px
            JumboIcon       = 4,    // 256 px
            QuadraIcon      = JumboIcon,

            largeIcon       = LargeIcon,
            normal          = LargeIcon,
            BigIcon         = LargeIcon,
            shellIconMedium = ExtraLargeIcon,
            Jumbo           = JumboIcon,
        }

        public const uint FileAttributeDirectory = 0x10;
        public const uint FileAttributeNormal = 0x80;

        /// <summary>
        /// The icon the shell shows for path, or null. A path that does not exist (such as an
        /// extension alone) gets the icon of an item with those file attributes.
        /// </summary>
        public static Icon IconForPath(string path, ShellIconSize size, uint fileAttributes)
        {
            if (string.IsNullOrEmpty(path))
                return null;

            try
            {
                uint flags = Shell32.SHGFI_SYSICONINDEX;
                if (!File.Exists(path) && !Directory.Exists(path))
                    flags |= Shell32.SHGFI_USEFILEATTRIBUTES;

                var info = new Shell32.SHFILEINFO();
                if (Shell32.SHGetFileInfo(path, fileAttributes, ref info, (uint)System.Runtime.InteropServices.Marshal.SizeOf(info), flags) == IntPtr.Zero)
                    return null;

                Shell32.IImageList imageList;
                var imageListId = Shell32.IID_IImageList;
                if (Shell32.SHGetImageList((int)size, ref imageListId, out imageList) != 0 || imageList == null)
                    return null;

                IntPtr iconHandle;
                if (imageList.GetIcon(info.iIcon, Shell32.ILD_TRANSPARENT, out iconHandle) != 0 || iconHandle == IntPtr.Zero)
                    return null;

                var icon = Icon.FromHandle(iconHandle).Clone() as Icon;
                User32.DestroyIcon(iconHandle);
                return icon;
            }
            catch (Exception e)
            {
                Debug.Log("[" + e.GetType().Name + "] while getting the icon of: " + path + "\nMessage: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// The shell's name for the type of path ("File folder", "PDF Document"), or "" when it has
        /// none. A path that does not exist (an extension alone) gets the type of an item with
        /// those file attributes.
        /// </summary>
        public static string FileTypeForPath(string path, uint fileAttributes = FileAttributeNormal)
        {
            if (string.IsNullOrEmpty(path))
                return "";

            uint flags = Shell32.SHGFI_TYPENAME;
            if (!File.Exists(path) && !Directory.Exists(path))
                flags |= Shell32.SHGFI_USEFILEATTRIBUTES;

            var info = new Shell32.SHFILEINFO();
            if (Shell32.SHGetFileInfo(path, fileAttributes, ref info, (uint)System.Runtime.InteropServices.Marshal.SizeOf(info), flags) == IntPtr.Zero)
                return "";
            return info.szTypeName ?? "";
        }

        /// <summary>
        /// The shell's name for the type of the files with this extension (".pdf").
        /// </summary>
        public static string FileTypeForExtension(string extension)
        {
            return FileTypeForPath(extension, FileAttributeNormal);
        }

        public static ImageSource ImageSourceForPath(string path, ShellIconSize size = ShellIconSize.LargeIcon, uint fileAttributes = FileAttributeNormal)
        {
            return IconForPath(path, size, fileAttributes).ConvertToImageSource();
        }

        public static ImageSource ImageSourceForDirectory(string path, ShellIconSize size = ShellIconSize.LargeIcon)
        {
            return IconForPath(path, size, FileAttributeDirectory).ConvertToImageSource();
        }

        /// <summary>
        /// The icon of the files with this extension (".pdf").
        /// </summary>
        public static ImageSource ImageSourceForFileExtension(string extension, ShellIconSize size = ShellIconSize.LargeIcon, uint fileAttributes = FileAttributeNormal)
        {
            return IconForPath(extension, size, fileAttributes).ConvertToImageSource();
        }

        /// <summary>
        /// Deletes the directory and all it holds, read-only files included. Returns false, and
        /// logs, when something could not be deleted; a missing directory counts as deleted.
        /// </summary>
        public static bool DeleteDirectory(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
                    return true;

                foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                    File.SetAttributes(file, FileAttributes.Normal);

                Directory.Delete(path, true);
                return true;
            }
            catch (Exception e)
            {
                Debug.Log("[" + e.GetType().Name + "] while deleting: " + path + "\nMessage: " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// The bytes of all the files below path; folders that cannot be read count for nothing.
        /// </summary>
        public static long GetDirectorySize(string path)
        {
            long size = 0;
            try
            {
                var directory = new DirectoryInfo(path);
                foreach (var file in directory.GetFiles())
                    size += file.Length;

                foreach (var subdirectory in directory.GetDirectories())
                    size += GetDirectorySize(subdirectory.FullName);
            }
            catch (Exception e) when (e is UnauthorizedAccessException || e is IOException || e is System.Security.SecurityException || e is ArgumentException)
            {
            }
            return size;
        }
    }
}
