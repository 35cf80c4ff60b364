/*
 * Gives the process one shared access point to iCloud. It reports availability through the
 * NORSANEX.iCloudManager instance, and it builds the iCloud StorageManager on first request and
 * returns that same object afterwards.
 */
using NORSANEX;
using CydaTra.Datasets.Storage;
using StorageManager = CydaTra.Datasets.Storage.StorageManager;

namespace CydaTra.Datasets.iCloud
{
    public class iCloudManager : Singleton<iCloudManager>
    {
        private NORSANEX.iCloudManager     _DDNAiCloudManager;

        private StorageManager         _StorageManager;
        

        /// <summary>
        /// Private, so code outside the class cannot construct it directly.
        /// </summary>
        private iCloudManager()
        {
            _DDNAiCloudManager = NORSANEX.iCloudManager.getInstance();
        }

        public bool IsAvailable
        {
            get
            {
                // A missing underlying manager counts as unavailable instead of throwing.
                if (_DDNAiCloudManager == null)
                {
                    return false;
                }
                return _DDNAiCloudManager.isiCloudAvailable();
            }
        }

        public StorageManager StorageManager
        {
            get
            {
                if (_StorageManager == null)
                {
                    // Created only on the first read; every later read returns this cached
                    // instance.
                    _StorageManager = StorageManager.StorageManagerForiCloud();
                }
                return _StorageManager;
            }
        }
    }
}
