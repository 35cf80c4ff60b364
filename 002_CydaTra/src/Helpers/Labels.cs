/*
 * Builds the subtitle shown for a versioned backup. StringForBackupReason turns the backup reason
 * into a localized label, and SubtitleForVersionedBackup joins that label with the iOS version,
 * leaving the label out for plain backups.
 */
using NORSANEX;
using CydaTra;

namespace CydaTra.Helpers
{
    public class Labels
    {
        public static string SubtitleForVersionedBackup(VersionedBackupInfo versionedBackup)
        {
            // Stays empty when iOSVersion returns null, so the subtitle then reads "iOS " with
            // nothing after it.
            string os = "";
            string reason = StringForBackupReason(versionedBackup.backupReason());

            if (versionedBackup.iOSVersion() != null)
                os = versionedBackup.iOSVersion();


            // A Backup reason gives just "iOS 16.1"; any other reason, e.g. Manual, gives "<Manual
            // label> - iOS 16.1".
            if (versionedBackup.backupReason() == VersionedBackupInfo.VersionedBackupReason.Backup)
                return string.Format("iOS {0}", os);
            else
            {
                reason = string.Format("{0} - iOS {1}", reason, os);
                return reason;
            }
        }

        public static string StringForBackupReason(VersionedBackupInfo.VersionedBackupReason reason)
        {
            if (reason == VersionedBackupInfo.VersionedBackupReason.Manual)
                return L10N.Localize("Manual(BackupReason)_Info");
            if (reason == VersionedBackupInfo.VersionedBackupReason.Scheduled)
                return L10N.Localize("Scheduled(BackupReason)_Info");
            if ((reason == VersionedBackupInfo.VersionedBackupReason.Import) || (reason == VersionedBackupInfo.VersionedBackupReason.DataImport))
                return L10N.Localize("Import(BackupReason)_Info");
            if (reason == VersionedBackupInfo.VersionedBackupReason.DataRefresh)
                return L10N.Localize("DataRefresh(BackupReason)_Info");
            if (reason == VersionedBackupInfo.VersionedBackupReason.DataTransfer)
                return L10N.Localize("DataTransfer(BackupReason)_Info");

            // Reasons with no branch here, including Backup, fall back to this fixed text, which
            // is not localized; Import and DataImport share one label.
            return "Unknown";
        }
    }

}
