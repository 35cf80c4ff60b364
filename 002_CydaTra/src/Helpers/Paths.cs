/*
 * Classifies and normalizes backup folder paths. IsDefaultBackupFolder and
 * IsVolumeRootBackupFolder recognise the configured default root and a folder named
 * iMazing.Backups sitting directly on a drive root. DisplayNameForBackupPath uses them to pick a
 * label, and ValidBackupPathForPath uses them to decide whether a chosen path is kept or turned
 * into a backup folder.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace CydaTra.Helpers
{
    public static class Paths
    {
        /// <summary>
        /// Root of the system directory, e.g. "C:\", computed once; set empty if that lookup
        /// throws. Only this drive root is redirected to the default root.
        /// </summary>
        private static readonly string __systemDrive;

        static Paths()
        {
            try
            {
                __systemDrive = Path.GetPathRoot(Environment.SystemDirectory);
            }
            catch
            {
                __systemDrive = "";
            }
        }

        public static bool IsVolumeRootBackupFolder(string path)
        {
            DirectoryInfo info = null;
            try
            {
                info = new DirectoryInfo(path);
            }
            catch
            {
                return false;
            }
            if (info == null)
                return false;

            if (info.Parent == null)
                return false;

            // Matches only a folder named exactly iMazing.Backups whose parent is a drive root:
            // "D:\iMazing.Backups" matches, while "D:\Data\iMazing.Backups" and "D:\" do not.
            if ((info.Parent.Parent == null) && (info.Name == "iMazing.Backups"))
                return true;

            return false;
        }

        public static bool IsDefaultBackupFolder(string path)
        {
            try
            {

                Uri u1 = new Uri(path);
                Uri u2 = new Uri(NORSANEX.Config.Instance.defaultBackupRootPath());
                // Both sides go through Uri, so differences that Uri normalizes, such as forward
                // versus back slashes, still compare equal; a relative or malformed path throws
                // and counts as not default.
                return u1 == u2;
            }
            catch
            {
                return false;
            }
        }

        public static string DisplayNameForBackupPath(string path, DriveInfo info = null)
        {
            if ((path == null) || (path.Length < 2))
                return "";
            if (IsDefaultBackupFolder(path))
                return L10N.Localize("LocalDisk(volumename)_Label", "volumename", path.Substring(0, 2));
            if (info == null)
            {
                try
                {
                    // Building a DriveInfo acts as a check that the path names a drive; if it
                    // throws, the raw path is shown.
                    info = new DriveInfo(path);
                }
                catch
                {
                    return path;
                }
            }

            try
            {
                if (IsVolumeRootBackupFolder(path) || (path == Path.GetPathRoot(path)))
                    return NORSANEX.NORSANEXToolKit.volumeName(path);
            }
            catch
            {
                //ignore
            }

            try
            {
                // Any other folder shows as its own name plus its drive, e.g. "D:\Backups\Phone"
                // becomes "Phone (D:)".
                return string.Format("{0} ({1})", new DirectoryInfo(path).Name, path.Substring(0, 2));
            }
            catch
            {
                return path;
            }
        }

        public static string ValidBackupPathForPath(string path)
        {
            // 1) Default Folder
            if (IsDefaultBackupFolder(path))
                return path;

            // 2) Registered Root Folder Check
            if (IsVolumeRootBackupFolder(path))
                return path;

            // 3) Volume Root Check
            try
            {

                if (path == Path.GetPathRoot(path))
                {
                    // The system drive root is redirected to the default root from BackupManager;
                    // other drive roots get an iMazing.Backups subfolder, e.g. "E:\" becomes
                    // "E:\iMazing.Backups". Any other path is returned unchanged.
                    if (path == __systemDrive)
                        return NORSANEX.BackupManager.iMazingBackupDefaultRootPath();
                    return Path.Combine(path, "iMazing.Backups");
                }
            }
            catch
            {
                //ignore
            }
            return path;
        }
    }
}
