/*
 * Forwards file, folder and app operations on StorageItem wrappers to a NORSANEX storage manager.
 * Each operation passes the wrapped NORSANEX items, and returns the started operation's
 * LegacyOperation handle, or null when it cannot start. Managers are created only by the static
 * factories and kept in one static dictionary. Its key is the root item's URL, plus the selected
 * iOS backup path when there is one, so one root and archive share one manager.
 * StorageItem.RefreshData finds its root's manager here and reads HasExternalCache and
 * ExternalCacheNeedsUpdate to choose between clearing and loading. A static observer of archive
 * selection removes entries tied to the selecting device, so the next lookup builds a new manager.
 */
using System;
using System.Collections.Generic;
using NORSANEXNotifications = NORSANEX.Notifications;
using NORSANEX;
using CydaTra.Datasets.BaseClasses;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
using System.Linq;

namespace CydaTra.Datasets.Storage
{
    /// <summary>
    /// One instance per root URL, kept in a static registry. The public async methods run threaded
    /// NORSANEX operations and return their handles.
    /// </summary>
    public class StorageManager : DatasetManager
    {
        // NORSANEX disavow this wrapper for now as keeping this thread to long may interfere.
        public NORSANEX.LegacyOperation OpenStorageItemASync(StorageItem storageItem) { return _OpenStorageItem(storageItem, LegacyOperation.RunType.RunTypeASync); }
        /// <summary>
        /// Every public wrapper passes RunTypeASync, so the private helper always starts the
        /// NORSANEX operation in its asynchronous mode and hands back its LegacyOperation handle.
        /// </summary>
        public NORSANEX.LegacyOperation SaveLocalModificationASync(StorageItem item, StorageItem targetItem) { return _SaveLocalModification(item, targetItem, LegacyOperation.RunType.RunTypeASync); }

        public NORSANEX.LegacyOperation CreateDirectoryWithDestinationStorageItemASync(StorageItem destinationStorageItem) { return _CreateDirectoryWithDestinationStorageItem(destinationStorageItem, LegacyOperation.RunType.RunTypeASync); }

        /// <summary>
        /// The list wrappers forward to helpers that return null for an empty list, so
        /// CopyStorageItemsASync, MoveStorageItemsASync and RemoveStorageItemsASync can return null
        /// without any NORSANEX call.
        /// </summary>
        public NORSANEX.LegacyOperation CopyStorageItemsASync(List<StorageItem> storageItems, StorageItem destinationStorageItem) { return _CopyStorageItems(storageItems, destinationStorageItem, LegacyOperation.RunType.RunTypeASync); }

        public NORSANEX.LegacyOperation MoveStorageItemsASync(List<StorageItem> storageItems, StorageItem destinationStorageItem) { return _MoveStorageItems(storageItems, destinationStorageItem, LegacyOperation.RunType.RunTypeASync); }

        public NORSANEX.LegacyOperation RenameStorageItemASync(StorageItem storageItem, string newName) { return _RenameStorageItem(storageItem, newName, LegacyOperation.RunType.RunTypeASync); }

        public NORSANEX.LegacyOperation RemoveStorageItemsASync(List<StorageItem> storageItems) { return _RemoveStorageItems(storageItems, LegacyOperation.RunType.RunTypeASync); }

        /// <summary>
        /// The app operations need the iOS-specific NORSANEX manager. If the underlying manager is
        /// of another kind, the conversion either throws or yields null, and both cases return null
        /// before any item is read.
        /// </summary>
        public NORSANEX.LegacyOperation InstallApp(List<StorageItem> items) {
            StorageiOSManager iPhoneStorageManager;
            try {
                iPhoneStorageManager = _NORSANEXStorageManager.ConvertToType<StorageiOSManager>();
            } catch {
                return null;
            }

            if (iPhoneStorageManager == null) {
                return null;
            }

            // Items are passed to NORSANEX in list order. An empty list is sent as is, not rejected.
            var NORSANEXStorageItems = new StorageItem_ObjectVector();
            foreach (var item in items) {
                NORSANEXStorageItems.addObject(item.NORSANEXStorageItem);
            }

            // unsafePointer turns the NORSANEX result into the LegacyOperation handle that each
            // method here returns.
            return iPhoneStorageManager.installApp(NORSANEXStorageItems, LegacyOperation.RunType.RunTypeASync).unsafePointer();
        }



        /// <summary>
        /// Same conversion guard as InstallApp. The items are forwarded in list order and, as
        /// there, an empty list is not rejected.
        /// </summary>
        public NORSANEX.LegacyOperation UninstallApp(List<StorageItem> items) {
        StorageiOSManager iPhoneStorageManager;
            try {
                iPhoneStorageManager = _NORSANEXStorageManager.ConvertToType<StorageiOSManager>();
            } catch {
                return null;
            }

            if (iPhoneStorageManager == null) {
                return null;
            }

            var NORSANEXStorageItems = new StorageItem_ObjectVector();
            foreach (var item in items) {
                NORSANEXStorageItems.addObject(item.NORSANEXStorageItem);
            }

            return iPhoneStorageManager.uninstallApp(NORSANEXStorageItems, LegacyOperation.RunType.RunTypeASync).unsafePointer();
        }

        public NORSANEX.LegacyOperation ExtractApp(List<StorageItem> items, StorageItem destination) {
            StorageiOSManager iPhoneStorageManager;
            try {
                iPhoneStorageManager = _NORSANEXStorageManager.ConvertToType<StorageiOSManager>();
            } catch {
                return null;
            }

            if (iPhoneStorageManager == null) {
                return null;
            }

            var NORSANEXStorageItems = new StorageItem_ObjectVector();
            foreach (var item in items) {
                NORSANEXStorageItems.addObject(item.NORSANEXStorageItem);
            }
            // The destination's NORSANEX item is the single target for every item in the vector.
            return iPhoneStorageManager.extractApp(NORSANEXStorageItems, destination.NORSANEXStorageItem, LegacyOperation.RunType.RunTypeASync).unsafePointer();
        }



        #region Legacy operation CAUTION: Might break the app IF called from hierarchy

        private NORSANEX.LegacyOperation _OpenStorageItem(StorageItem storageItem, NORSANEX.LegacyOperation.RunType runType)
        {
            // Single-item helpers skip both the vector and the empty-list check and forward the
            // wrapped NORSANEX item directly.
            return _NORSANEXStorageManager.open(storageItem.NORSANEXStorageItem, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _OpenStorageItems(List<StorageItem> storageItems, NORSANEX.LegacyOperation.RunType runType)
        {
            NORSANEX.StorageItem_ObjectVector NORSANEXStorageItems = new NORSANEX.StorageItem_ObjectVector();

            // An empty list is logged and returns null, and no NORSANEX operation starts. Callers must
            // handle a null operation.
            if (storageItems.Count == 0) {
                NORSANEX.Debug.Log("storageItems is empty...");
                return null;
            }

            foreach (var storageItem in storageItems) {
                NORSANEXStorageItems.addObject(storageItem.NORSANEXStorageItem);
            }

            return _NORSANEXStorageManager.open(NORSANEXStorageItems, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _SaveLocalModification(StorageItem item, StorageItem targetItem, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.saveLocalModification(item.NORSANEXStorageItem, targetItem.NORSANEXStorageItem, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _CreateDirectoryWithDestinationStorageItem(StorageItem destinationStorageItem, NORSANEX.LegacyOperation.RunType runType)
        {

            return _NORSANEXStorageManager.createDirectory(destinationStorageItem.NORSANEXStorageItem, runType).unsafePointer();
        }

        /// <summary>
        /// The URL overloads hand the string straight to NORSANEX, so no StorageItem wrapper,
        /// observer or registry entry is created for the path.
        /// </summary>
        private NORSANEX.LegacyOperation _CreateDirectoryWithDestinationURL(string destinationURL, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.createDirectory(destinationURL, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _CopyStorageItem(StorageItem storageItem, StorageItem destinationStorageItem, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.copy(storageItem.NORSANEXStorageItem, destinationStorageItem.NORSANEXStorageItem, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _CopyStorageItems(List<StorageItem> storageItems, StorageItem destinationStorageItem, NORSANEX.LegacyOperation.RunType runType)
        {
            StorageItem_ObjectVector NORSANEXStorageItems = new StorageItem_ObjectVector();

            if (storageItems.Count == 0) {
                NORSANEX.Debug.Log("storageItems is empty...");
                return null;
            }

            foreach (var storageItem in storageItems) {
                NORSANEXStorageItems.addObject(storageItem.NORSANEXStorageItem);
            }

            return _NORSANEXStorageManager.copy(NORSANEXStorageItems, destinationStorageItem.NORSANEXStorageItem, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _CopyURL(string url, string destinationURL, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.copy(url, destinationURL, runType).unsafePointer();
        }

        /// <summary>
        /// Unlike the StorageItem list helpers, the URL list helpers have no empty check. An empty
        /// list becomes an empty String_Vector and is still sent to NORSANEX.
        /// </summary>
        private NORSANEX.LegacyOperation _CopyURLs(List<string> urls, string destinationURL, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.copy(new NORSANEX.String_Vector(urls), destinationURL, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _MoveStorageItem(StorageItem storageItem, StorageItem destinationStorageItem, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.move(storageItem.NORSANEXStorageItem, destinationStorageItem.NORSANEXStorageItem, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _MoveStorageItems(List<StorageItem> storageItems, StorageItem destinationStorageItem, NORSANEX.LegacyOperation.RunType runType)
        {
            StorageItem_ObjectVector NORSANEXStorageItems = new StorageItem_ObjectVector();

            if (storageItems.Count == 0) {
                NORSANEX.Debug.Log("storageItems is empty...");
                return null;
            }

            foreach (var storageItem in storageItems) {
                NORSANEXStorageItems.addObject(storageItem.NORSANEXStorageItem);
            }

            return _NORSANEXStorageManager.move(NORSANEXStorageItems, destinationStorageItem.NORSANEXStorageItem, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _MoveURL(string url, string destinationURL, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.move(url, destinationURL, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _MoveURLs(List<string> urls, string destinationURL, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.move(new NORSANEX.String_Vector(urls), destinationURL, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _RenameStorageItem(StorageItem storageItem, string newName, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.rename(storageItem.NORSANEXStorageItem, newName, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _RenameURL(string url, string newName, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.rename(url, newName, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _RemoveStorageItem(StorageItem storageItem, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.remove(storageItem.NORSANEXStorageItem, runType).unsafePointer();
        }
        private NORSANEX.LegacyOperation _RemoveStorageItems(List<StorageItem> storageItems, NORSANEX.LegacyOperation.RunType runType)
        {
            NORSANEX.StorageItem_ObjectVector NORSANEXStorageItems = new NORSANEX.StorageItem_ObjectVector();

            if (storageItems.Count == 0) {
                NORSANEX.Debug.Log("storageItems is empty...");
                return null;
            }

            foreach (var storageItem in storageItems) {
                NORSANEXStorageItems.addObject(storageItem.NORSANEXStorageItem);
            }

            return _NORSANEXStorageManager.remove(NORSANEXStorageItems, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _RemoveURL(string url, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.remove(url, runType).unsafePointer();
        }

        private NORSANEX.LegacyOperation _RemoveURLs(List<string> urls, NORSANEX.LegacyOperation.RunType runType)
        {
            return _NORSANEXStorageManager.remove(new NORSANEX.String_Vector(urls), runType).unsafePointer();
        }
        #endregion

        // Exposed from NORSANEX
        public NORSANEX.StorageManager NORSANEXStorageManager { get { return _NORSANEXStorageManager; } }
        /// <summary>
        /// Set only by the static factories. When a lookup hits an existing entry, that manager
        /// keeps the RootItem it was first registered with.
        /// </summary>
        public StorageItem RootItem { get; private set; }
        /// <summary>
        /// Set true only for the Photo Library manager built in StorageManagerForRootItem.
        /// StorageItem.RefreshData then loads NORSANEX's existing data without clearing it, unless
        /// ExternalCacheNeedsUpdate is also true.
        /// </summary>
        public bool HasExternalCache { get; protected set; } = false;
        /// <summary>
        /// Read by StorageItem.RefreshData. When true, the refreshing item empties its Children
        /// list and has NORSANEX clear its data before fetching, even with an external cache.
        /// Nothing in this class resets it.
        /// </summary>
        public bool ExternalCacheNeedsUpdate { get; set; } = false;


        /// <summary>
        /// The NORSANEX manager that every operation forwards to. _ArchiveSelected compares it with
        /// a device's current manager to find entries to drop.
        /// </summary>
        private NORSANEX.StorageManager _NORSANEXStorageManager;

        // registered along all StorageManager intances so we can avoid storageManager conflicts (two differents instances for the same rootItem).
        static Dictionary<string, StorageManager> _ManagerByRootURLs = new Dictionary<string, StorageManager>();

        // We need this to remove storage manager that is referencing iPhoneDevice's archives. Else it will be asking to the backup files living in a trash...
        static NORSANEX.Notifications.GenericObserver _ArchiveObserver = null;
        /// <summary>
        /// Runs once, before the class is first used, so archive selection is observed before any
        /// manager can be registered. The observer stays referenced by the static field.
        /// </summary>
        static StorageManager()
        {
            _ArchiveObserver = new NORSANEX.Notifications.GenericObserver(_ArchiveSelected, new[] {
                NORSANEX.iOSDevice.NotificationArchiveHasBeenSelected
            });
        }

        private static void _ArchiveSelected(NORSANEX.Notification notification)
        {
            // Only notifications sent by a Device are handled. Any other sender leaves the
            // registry unchanged.
            if (!(notification.Sender is NORSANEX.Device device)) {
                return;
            }

            // The loop walks a copy, because removing entries from a Dictionary while enumerating
            // that same Dictionary throws InvalidOperationException.
            foreach (var manager in new Dictionary<string, StorageManager>(_ManagerByRootURLs)) {
                // Entries whose manager is the device's current NORSANEX manager are dropped. The next
                // lookup then creates a fresh manager for the newly selected archive.
                if (manager.Value._NORSANEXStorageManager == device.storageManager()) {
                    _ManagerByRootURLs.Remove(manager.Key);
                } else {
                    if (device is NORSANEX.iOSDevice iPhoneDevice && manager.Value.RootItem != null && manager.Value.RootItem.NORSANEXStorageItem != null && manager.Value.RootItem == StorageItem.StorageItemForAppsOnDevice(iPhoneDevice)) {
                        _ManagerByRootURLs.Remove(manager.Key);
                    }
                }
            }
        }

        // When opening a device, the device itself should be updated so that we will get the rigth NORSANEXStorageManager.
        public static StorageManager StorageManagerForDevice(NORSANEX.Device device)
        {
            // Starts from the device's own NORSANEX manager rather than from an item. A null
            // manager, or one without a root item, returns null and registers nothing.
            NORSANEX.StorageManager NORSANEXStorageManager = device.storageManager();
            if (NORSANEXStorageManager == null || NORSANEXStorageManager.rootItem() == null) {
                return null;
            }

            StorageItem rootStorageItem = StorageItem.StorageItemWithNORSANEXStorageItem(NORSANEXStorageManager.rootItem());
            string rootItemURL = rootStorageItem.Url;

            if (device is NORSANEX.iOSDevice iPhoneDevice)
            {
                NORSANEX.VersionedBackupInfo iPhoneSelectedBackup = iPhoneDevice.selectedArchive();
                // The key is the root URL plus "-" and the selected archive's path when that path
                // is non-empty. A root URL U with archive path A gives key "U-A"; with no archive
                // the key is just "U". So each backup of a device gets its own manager.
                if (!(iPhoneSelectedBackup is null) && !(iPhoneSelectedBackup.path() is null) && iPhoneSelectedBackup.path().Length > 0)
                    rootItemURL += ("-" + iPhoneSelectedBackup.path());
            }

            // When the key is already present, the existing manager is returned unchanged and the
            // root wrapper just built is dropped.
            if (!_ManagerByRootURLs.ContainsKey(rootItemURL))
            {
                StorageManager storageManager = new StorageManager(NORSANEXStorageManager) {
                    RootItem = rootStorageItem
                };
                _ManagerByRootURLs[rootItemURL] = storageManager;
            }
            return _ManagerByRootURLs[rootItemURL];
        }

        public static StorageManager StorageManagerForRootItem(StorageItem rootItem)
        {
            string rootItemURL = rootItem.Url;

            // The key is built exactly as in StorageManagerForDevice, so both lookups find the
            // same entry for a device root and archive.
            if (rootItem.Device is NORSANEX.iOSDevice iPhoneDevice)
            {
                NORSANEX.VersionedBackupInfo iPhoneSelectedBackup = iPhoneDevice.selectedArchive();
                if (!(iPhoneSelectedBackup is null) && !(iPhoneSelectedBackup.path() is null) && iPhoneSelectedBackup.path().Length > 0)
                    rootItemURL += ("-" + iPhoneSelectedBackup.path());
            }
            // A NORSANEX item with no native handle gets no manager and nothing is registered.
            if (rootItem.NORSANEXStorageItem != null && !rootItem.NORSANEXStorageItem.HasSwigHandle()) return null;
            // A new manager is only considered when the key is absent and a NORSANEX item exists.
            // With a null NORSANEX item the method can only return an already registered manager,
            // or null.
            if (!_ManagerByRootURLs.ContainsKey(rootItemURL) && rootItem.NORSANEXStorageItem != null)
            {
                NORSANEX.StorageManager NORSANEXStorageManager = rootItem.NORSANEXStorageItem.storageManager();
                // The item's own NORSANEX manager serves only for this null check and for the
                // Photo Library comparison below.
                if (NORSANEXStorageManager == null) return null;

                StorageManager storageManager = null;

                // Only items with a Device can get a new manager. A root item without a device
                // leaves storageManager null, so the method returns null below and nothing is
                // registered.
                if (rootItem.Device != null) {
                    // check if this is a manager for the Photo Library
                    if (rootItem?.Device.type() == NORSANEX.Device.Type.iPod /*iPhone Device*/)
                    {
                        NORSANEX.StorageManager iPhonePhotoLibraryNORSANEXStorageManager = rootItem?.Device?.ConvertToType<NORSANEX.iPodDevice>()?.storagePhotoLibraryManager();
                        // The Photo Library case is chosen only when the item's manager is the
                        // manager the device reports for its Photo Library. That manager gets
                        // HasExternalCache, so its items load rather than clear on refresh.
                        if (iPhonePhotoLibraryNORSANEXStorageManager != null && NORSANEXStorageManager == iPhonePhotoLibraryNORSANEXStorageManager)
                        {
                            storageManager = new StorageManager(iPhonePhotoLibraryNORSANEXStorageManager) {
                                HasExternalCache = true
                            };
                        }
                    }

                    // If not, we simply need to get a regular manager based on the root item.
                    if (storageManager is null) {
                        // The fallback wraps the device's main storage manager, not the item's own
                        // manager fetched above. Such a root still gets its own registry key.
                        NORSANEX.StorageManager NORSANEXManager = rootItem?.Device?.storageManager();
                        if (NORSANEXManager != null) {
                            storageManager = new StorageManager(NORSANEXManager);
                        }
                    }

                }

                if (storageManager is null) return null;
                storageManager.RootItem = rootItem;

                // Registered under the key computed above, archive suffix included.
                _ManagerByRootURLs[rootItemURL] = storageManager;
                
            }
            // TryGetValue is used rather than the indexer because registration is skipped for a
            // null NORSANEX item, so the key can still be missing.
            return _ManagerByRootURLs.TryGetValue(rootItemURL, out StorageManager registeredManager) ? registeredManager : null;
        }

        public static StorageManager StorageManagerForPhotoLibraryOnDevice(NORSANEX.Device device)
        {
            // Only iPod-type devices have a Photo Library manager here. Any other type, or a
            // failed conversion, returns null.
            if (device.type() == NORSANEX.Device.Type.iPod) // iPhoneDevice
            {
                NORSANEX.StorageManager storageManager = device.ConvertToType<NORSANEX.iPodDevice>()?.storagePhotoLibraryManager();
                if (storageManager != null)
                {
                    // Resolved through StorageManagerForRootItem, so the root is registered like
                    // any other. It gets HasExternalCache when the wrapped root reports a device
                    // whose Photo Library manager is this one.
                    return StorageManagerForRootItem(StorageItem.StorageItemWithNORSANEXStorageItem(storageManager.rootItem()));
                }
            }

            return null;
        }

        /// <summary>
        /// The manager of the iCloud Drive folder the iCloud for Windows client keeps in the user's
        /// profile, built over the library's storage manager of that local folder and kept like the
        /// others by its root URL; null when the library has no manager for it.
        /// </summary>
        public static StorageManager StorageManagerForiCloud()
        {
            // This local folder path is made into a file URI, which StorageItemWithStringURL
            // parses again and unescapes. A space in the profile path becomes %20 in the URI, then
            // a space again in the path given to NORSANEX.
            string iCloudDrivePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "iCloudDrive");
            StorageItem rootItem = StorageItem.StorageItemWithStringURL(new Uri(iCloudDrivePath).AbsoluteUri);
            string rootItemURL = rootItem.Url;

            // Registered only when the key is missing. The indexer read below relies on this
            // insert, which is skipped only by the null return.
            if (!_ManagerByRootURLs.ContainsKey(rootItemURL))
            {
                NORSANEX.StorageManager NORSANEXStorageManager = rootItem.NORSANEXStorageItem?.storageManager();
                if (NORSANEXStorageManager == null) return null;

                _ManagerByRootURLs[rootItemURL] = new StorageManager(NORSANEXStorageManager) {
                    RootItem = rootItem
                };
            }
            return _ManagerByRootURLs[rootItemURL];
        }

        /// <summary>
        /// Private, so managers come only from the static factories, and each factory stores every
        /// manager it creates in _ManagerByRootURLs. The base class receives a DatasetUpdater over
        /// this NORSANEX manager and the storage update notification name.
        /// </summary>
        private StorageManager(NORSANEX.StorageManager storageManager) : base(new DatasetUpdater(storageManager, null), NORSANEX.StorageManager.NotificationStorageUpdate)
        {
            _NORSANEXStorageManager = storageManager;
        }

        /// <summary>
        /// Updates run per StorageItem, each fetching its own children through its
        /// StorageItemUpdater. The manager only logs.
        /// </summary>
        public void PerformUpdateRequest()
        {
            lock (this) {
                NORSANEX.Debug.Log("StorageManager cannot perform an update request. Only storageItem's can do that...");
            }
        }

        public void AbortUpdateRequest()
        {
            lock (this) {
                NORSANEX.Debug.Log("StorageManager cannot perform an abortUpdateRequest...");
            }
        }

        /// <summary>
        /// Overridden to do nothing, so when invoked it changes no state in the manager. Each
        /// StorageItem rebuilds its own children in its UpdateRequestDidEnd.
        /// </summary>
        public override void UpdateRequestDidEnd(NORSANEX.Notification notification) { }
    }
}
