using System;
using NORSANEX;

namespace CydaTra.Datasets.Storage {
    /// <summary>
    /// Wraps one NORSANEX item and the action that fetches its data. Results are reported by
    /// notifications, not by return values.
    /// </summary>
    public class StorageItemUpdater
    {
        NORSANEX.StorageItem _Item;
        private readonly Action _UpdateMethod;

        public StorageItemUpdater(NORSANEX.StorageItem item, Action updateMethod)
        {
            _UpdateMethod = updateMethod;
            _Item = item;
        }

        public void PerformUpdateRequest()
        {
            _UpdateMethod();
        }

        public bool UpdateInProgress()
        {
            return _Item.loadingInProgress();
        }

        public void AbortUpdateRequest()
        {
            _Item.stopLoading();
        }

        /// <summary>
        /// With clearAll true, NORSANEX's cached data for the item is dropped before the fetch runs
        /// again.
        /// </summary>
        public void RefreshData(bool clearAll = true)
        {
            if (clearAll) {
                _Item.clearData();
            }

            _UpdateMethod();
        }

        public NORSANEX.StorageItem Item() {
            return _Item;
        }
    }
}
