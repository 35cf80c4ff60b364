/*
 * A Freezable that holds a manage-archives view controller and one backup history item as
 * dependency properties. The static constructor registers both through DP before any instance
 * exists.
 */
using BetterDP;
using System.Windows;

namespace CydaTra
{
    public class ManageArchivesProxy : Freezable
    {
        static ManageArchivesProxy()
        {
            DP.InitializeProperties(typeof(ManageArchivesProxy));
        }

        /// <summary>
        /// Freezable needs this factory to build clones. It returns a new proxy with no properties
        /// set.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new ManageArchivesProxy();
        }

        [DP] public ManageArchivesViewController ManageArchivesViewController { get => this.Get<ManageArchivesViewController>(); set => this.Set(value); }
        [DP] public BackupHistoryItem BackupHistoryItem { get => this.Get<BackupHistoryItem>(); set => this.Set(value); }
    }
}
