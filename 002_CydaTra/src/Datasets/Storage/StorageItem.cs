using System.Collections.Generic;
using NORSANEX;
using DateTime = System.DateTime;
using NORSANEXNotifications = NORSANEX.Notifications;
using System;
using System.Windows;

namespace CydaTra.Datasets.Storage
{
    public class StorageItem
    {
        /// <summary>
        /// Flags are combined only for StatusNeedsUpdate, which is OR'd in or masked out. Every
        /// other assignment replaces the whole value, so setting StatusUpdating or
        /// StatusDataAvailable also clears StatusNeedsUpdate.
        /// </summary>
        [Flags] private enum UpdateStatus
        {
            StatusUninitialized  = 0,
            StatusUpdating       = 1, // No metadata
            StatusDataAvailable  = 2, // Is Initialized
            StatusNeedsUpdate    = 16
        }

        // objective-c notifications are not exposed through csharp.
        // they need to be handles trough an observer
        private NORSANEXNotifications.GenericObserver _StorageItemObserver = null;

        // A change observer is necessary to let norsanex handle everything for use and give more control
        private StorageItemUpdater _StorageItemUpdater = null;

        // NORSANEX object getting the data from memory cache or from external files or from a devices
        public NORSANEX.StorageItem NORSANEXStorageItem { get; private set; }

        // Parent
        public StorageItem Parent { get; set; }   // This property is not thread safe ...

        // It is safer to not read or write the _Children list outside the property.
        public List<StorageItem> _Children = null;
        /// <summary>
        /// Reads and writes lock on this instance. The getter returns the live list, so callers
        /// that enumerate it still race with Remove and Clear on other threads.
        /// </summary>
        public List<StorageItem> Children
        {
            get {
                lock(this) {
                    return _Children;
                }
            }
            private set {
                lock(this) {
                    _Children = value;
                }
            }
        }

        /// <summary>
        /// __UpdateStatus holds the current state. __LastUpdateStatus holds the state to fall back
        /// to when an update fails or is aborted.
        /// </summary>
        private UpdateStatus __UpdateStatus = UpdateStatus.StatusUninitialized;
        private UpdateStatus __LastUpdateStatus = UpdateStatus.StatusUninitialized;
        //It is not safe to acceess __UpdateStatus, at least not to set it outside the property.
        private UpdateStatus _UpdateStatus{
            get {
                lock (this) {
                    return __UpdateStatus;
                }
            }
            set {
                lock (this) {
                    __UpdateStatus = value;
                }
            }
        }
            
        private UpdateStatus _LastUpdateStatus{
            get {
                lock (this) {
                    return __LastUpdateStatus;
                }
            }
            set {
                lock (this) {
                    __LastUpdateStatus = value;
                }
            }
        }

        // Update status of hierarchy
        public bool DataAvailable
        {
            get {
                return _UpdateStatus.HasFlag(UpdateStatus.StatusDataAvailable);
            }
        }

        public bool IsUpdating
        {
            get {
                return _UpdateStatus.HasFlag(UpdateStatus.StatusUpdating);
            }
        }

        public bool NeedsUpdate
        {
            get {
                return _UpdateStatus.HasFlag(UpdateStatus.StatusNeedsUpdate);
            }
            set {
                    // Requests to mark or unmark the item are dropped while an update runs. This
                    // stops a running load from being flagged again halfway through.
                    if (_UpdateStatus.HasFlag(UpdateStatus.StatusUpdating)) return;
                    if (value) {
                        _UpdateStatus |= UpdateStatus.StatusNeedsUpdate;
                    } else {
                        _UpdateStatus &= ~UpdateStatus.StatusNeedsUpdate;
                    }
            }
        }

        /// <summary>
        /// Walks Parent links up to the top item. That top item is the key used to look up the
        /// owning StorageManager.
        /// </summary>
        public StorageItem Root
        {
            get {
                StorageItem root = this;
                while (root.Parent != null) {
                    root = root.Parent;
                }
                return root;
            }
        }

        // Delegate methods

        public IStorageItemDelegate StorageItemDelegate { get; set; }

        public static StorageItem StorageItemWithNORSANEXStorageItem(NORSANEX.StorageItem storageItem)
        {
            return new StorageItem(storageItem);
        }

        public static StorageItem StorageItemWithStringURL(string url)
        {
            string path;
            try
            {
                if (url.Length > 2 && url.Substring(0, 2) == @"\\")
                {
                    path = System.Uri.UnescapeDataString(new Uri(url).AbsoluteUri).Replace(@"file://", @"unc:///");
                }
                else
                {
                    // Percent escapes are decoded, so a space comes back as a space and not %20.
                    path = System.Uri.UnescapeDataString(new Uri(url).AbsoluteUri);
                }
            }
            catch
            {
                // If the string cannot be parsed as a Uri (the constructor throws), it is passed
                // to NORSANEX unchanged.
                path = url;
            }
            var result = new StorageItem(new NORSANEX.StorageItem(path));
            return result;
        }

        public static StorageItem StorageItemForAppsOnDevice(NORSANEX.Device device)
        {
            NORSANEX.StorageItem storageItem = NORSANEX.StorageItem.createAppsStorageItemForDevice(device);

            // Returns null when NORSANEX cannot build an apps item for this device.
            if (storageItem == null)
                return null;

            return new StorageItem(storageItem);
        }

        private StorageItem(NORSANEX.StorageItem storageItem)
        {
            NORSANEXStorageItem = storageItem;
            // The updater's update method is the NORSANEX item's own asynchronous children fetch. Its
            // results come back through the StorageItemUpdate notification.
            _StorageItemUpdater = new StorageItemUpdater(storageItem, storageItem.getChildrenASync);

            Children = new List<StorageItem>();
            // A new item starts as needing an update, so the first PerformUpdateRequest triggers a
            // load.
            _UpdateStatus = UpdateStatus.StatusNeedsUpdate;

            // observe ddnastorageitem notifications
            _SubscribeToStorageItemNotifications();
        }

        /// <summary>
        /// Runs on the finalizer thread. It detaches the observer so notifications stop reaching
        /// this collected wrapper.
        /// </summary>
        ~StorageItem()
        {
            // remove this StorageItem from the observer notification system
            _UnsubscribeToStorageItemNotifications();
        }


        /// <summary>
        /// The child's Parent is cleared even if it is not in Children.
        /// </summary>
        public void RemoveChild(StorageItem child)
        {
            // This is a convenience function that allows callers to remove a child from the receiver without having to set the child’s parent to nil explicitly
            child.Parent = null;

            Children?.Remove(child);
        }

        public void RemoveChildren(List<StorageItem> children)
        {
            int i = children.Count;
            // Walks from the last index down to 0. An empty list removes nothing.
            while (i-- > 0) {
                RemoveChild(children[i]);
            }
        }

        /// <summary>
        /// Matches by CompareTo equal to 0 on Udid, under the instance lock. Returns null when
        /// nothing matches.
        /// </summary>
        public StorageItem ChildWithUDID(string udid)
        {
            lock (this) {
                if (Children == null) {
                    return null;
                }

                foreach (var storageItem in Children) {
                    if (storageItem.Udid.CompareTo(udid) == 0) {
                        return storageItem;
                    }
                }
            }

            return null;
        }


        public void PerformUpdateRequest()
        {
            lock (this) {
                // The lock is re-entrant, so RefreshData can take it again. The check and the
                // start of the refresh happen as one step.
                if (_UpdateStatus.HasFlag(UpdateStatus.StatusNeedsUpdate)) {
                    RefreshData();
                }
            }
        }

        public void AbortUpdateRequest()
        {
            lock (this) {
                _StorageItemUpdater.AbortUpdateRequest();
                // Falls back to StatusDataAvailable if an update has finished before. Otherwise it
                // falls back to StatusUninitialized, which also clears StatusNeedsUpdate.
                _UpdateStatus = _LastUpdateStatus;
            }
        }

        /// <summary>
        /// Does nothing if no manager can be found for this item's root.
        /// </summary>
        public void RefreshData()
        {
            StorageManager storageManager = StorageManager.StorageManagerForRootItem(Root);
            if (storageManager == null) {
                return;
            }

            // Without an external cache, or with a stale one, NORSANEX's stored data is cleared before
            // fetching. With a current cache, the existing data is loaded as is.
            if (!storageManager.HasExternalCache || storageManager.ExternalCacheNeedsUpdate)
            {    // This is a refresh
                _UpdateStatus = UpdateStatus.StatusUpdating;
                if (storageManager.ExternalCacheNeedsUpdate)
                    _Children?.Clear();
                _StorageItemUpdater.RefreshData(true);
            } else // THIS IS A LOAD
            {
                _UpdateStatus = UpdateStatus.StatusUpdating;
                _StorageItemUpdater.RefreshData(false);
            }
        }

        public void UpdateRequestDidStart(NORSANEX.Notification notification)
        {
            _UpdateStatus = UpdateStatus.StatusUpdating;
        }

        // It is probably useless cause the delegate calls in the body of _HandleStorageItemNotification is called between "UpdateRequestDidStart" and "DidEnd", but fir some reason it is not at every % and we need this
        public void UpdateRequestInProgress(NORSANEX.Notification notification)
        {
            _UpdateStatus = UpdateStatus.StatusUpdating;
        }

        //Keep in mind that this is executed on a bunch of threads although it seems to be mutex-protected.
        public void UpdateRequestDidEnd(NORSANEX.Notification notification) {
            lock (this) {
                var newChildrenStorageItems = new List<StorageItem>();
                // Existing wrappers are reused when the udid matches, so their state and delegates
                // carry over. Only children that are new to this item get a fresh wrapper with
                // this item as Parent.
                foreach (NORSANEX.StorageItem i in NORSANEXStorageItem.children()) {
                    var storageItem = ChildWithUDID(i.udid());
                    if (storageItem != null) {
                        newChildrenStorageItems.Add(storageItem);
                        continue;
                    }

                    storageItem = StorageItemWithNORSANEXStorageItem(i);
                    storageItem.Parent = this;
                    newChildrenStorageItems.Add(storageItem);
                }

                // The list is swapped wholesale. Wrappers that NORSANEX no longer reports are dropped
                // but keep their Parent link.
                Children = newChildrenStorageItems;
            }
        }

        #region Informations
        public string Udid { get { return NORSANEXStorageItem.Udid; } }
        public NORSANEX.StorageItem.ChildrenStyle ChildrenStyle { get { return NORSANEXStorageItem.StorageItemChildrenStyle; } }
        public NORSANEX.StorageItem.SpecialFolder SpecialFolder { get { return NORSANEXStorageItem.StorageItemSpecialFolder; } }

        // iOS only
        public NORSANEX.StorageItem.FSType FSType { get { return NORSANEXStorageItem.StorageItemFSType; } }

        // iOS only
        public NORSANEX.StorageItem.FSPartition FSPartition { get { return NORSANEXStorageItem.StorageItemFSPartition; } }

        // iOS only which can be nil...
        public NORSANEX.Device Device { get { return NORSANEXStorageItem.Device; } }

        // iOS only, can be nil...
        public string AppBundleID { get { return NORSANEXStorageItem.AppBundleID; } }


        public string Path { get { return NORSANEXStorageItem.Path; } }
        public string RealPath { get { return NORSANEXStorageItem.RealPath; } }
        public string Name { get { return NORSANEXStorageItem.Name; } }
        public string Extension { get { return NORSANEXStorageItem.Extension; } }

        // iOS only, can be nil...
        public string IconPath { get { return NORSANEXStorageItem.IconPath; } }
        public NORSANEX.StorageItem.Kind Kind { get { return NORSANEXStorageItem.StorageItemKind; } }
        public UInt64 Size { get { return NORSANEXStorageItem.Size; } }
        public UInt64 Blocks { get { return NORSANEXStorageItem.Blocks; } }
        public UInt64 Level { get { return NORSANEXStorageItem.Level; } }
        public DateTime ModificationDate { get { return NORSANEXStorageItem.ModificationTime; } }
        public Int64 ModificationTimestamp { get { return NORSANEXStorageItem.ModificationTimestamp; } }
        public DateTime CreationDate { get { return NORSANEXStorageItem.CreationTime; } }
        public Int64 CreationTimestamp { get { return NORSANEXStorageItem.CreationTimestamp; } }
        public bool Readable { get { return NORSANEXStorageItem.Readable; } }
        public bool Writable { get { return NORSANEXStorageItem.Writable; } }
        public bool Editable { get { return NORSANEXStorageItem.Editable; } }
        public bool Exists { get { return NORSANEXStorageItem.Exists; } }
        public bool IsDirectory { get { return NORSANEXStorageItem.IsDirectory; } }
        public bool IsRegularFile { get { return NORSANEXStorageItem.IsRegularFile; } }
        public bool IsSymLink { get { return NORSANEXStorageItem.IsSymLink; } }
        public string Url { get { return NORSANEXStorageItem.Url; } }
        #endregion

        #region NORSANEXNotifications
        private void _SubscribeToStorageItemNotifications()
        {
            _StorageItemObserver = new NORSANEXNotifications.GenericObserver(_HandleStorageItemNotification, new[] {
                NORSANEX.StorageItem.NotificationStorageItemUpdate
            });
        }

        private void _UnsubscribeToStorageItemNotifications()
        {
            if (_StorageItemObserver != null){
                _StorageItemObserver.Remove(new[] {
                NORSANEX.StorageItem.NotificationStorageItemUpdate
                });
                _StorageItemObserver = null;
            }
        }

        private void _HandleStorageItemNotification(NORSANEX.Notification notification) {
            NORSANEX.DatasetManager.NotificationStatus? notificationStatus = null;
            NORSANEX.ErrorObject error = null;
            var app = Application.Current;

            // The observer receives every StorageItemUpdate notification. Only those sent by this
            // item's own NORSANEX object are handled.
            if (_StorageItemUpdater.Item() != notification.Sender) {
                return;
            }

            // Without Infos there is neither a status nor an error, so the notification is
            // ignored.
            if (notification.Infos != null) {
                NORSANEX.NumberObject status = notification.Infos[NORSANEX.DatasetManager.NotificationInfoKeyStatus] as NORSANEX.NumberObject;
                if (status != null) {
                    notificationStatus = (NORSANEX.DatasetManager.NotificationStatus)status.int32Value();
                }
                error = notification.Infos[NORSANEX.ErrorObject.NotificationInfoKeyError] as NORSANEX.ErrorObject;
            } else {
                NORSANEX.Debug.Log("notification.infos() is null !\nuserInfo should always contain at least 1 key (NORSANEX.ErrorObject.NotificationInfoKeyError)");
                return;
            }

            // On failure the status is restored. The method returns only when a delegate took the
            // error. With no delegate, handling falls through to the status switch.
            if (error?.get().failure() == true) {
                _UpdateStatus = _LastUpdateStatus;
                if (StorageItemDelegate != null) {
                    // Invoke blocks this notification thread until the UI thread has run the
                    // delegate.
                    app.Dispatcher.Invoke(() => {
                        StorageItemDelegate.StorageItemUpdateDidFailWithError(this, error, notification);
                    });
                    return;
                }
            }
            switch (notificationStatus) {
                case NORSANEX.DatasetManager.NotificationStatus.NotificationStatusDataUpdateStarted:
                    UpdateRequestDidStart(notification);
                    if (StorageItemDelegate != null) {
                        app.Dispatcher.Invoke(() => {
                            StorageItemDelegate.StorageItemUpdateDidStart(this, notification);
                        });
                    }
                    break;
                case NORSANEX.DatasetManager.NotificationStatus.NotificationStatusDataUpdateInProgress:
                    UpdateRequestInProgress(notification);
                    if (StorageItemDelegate != null) {
                        app.Dispatcher.Invoke(() => {
                            StorageItemDelegate.StorageItemUpdateInProgress(this, notification);
                        });
                    }
                    break;
                case NORSANEX.DatasetManager.NotificationStatus.NotificationStatusDataUpdateEnded:
                    // Children are rebuilt before the status is set to StatusDataAvailable. Anyone
                    // who sees DataAvailable therefore also sees the new list.
                    UpdateRequestDidEnd(notification);
                    _UpdateStatus = UpdateStatus.StatusDataAvailable;
                    // Recorded as the fallback for later failures and aborts.
                    _LastUpdateStatus = UpdateStatus.StatusDataAvailable;
                    if (StorageItemDelegate != null) {
                        app.Dispatcher.Invoke(() => {
                            StorageItemDelegate.StorageItemUpdateDidEnd(this, notification);
                        });
                    }
                    break;
                default:
                    {
                        if (notificationStatus != null) {
                            NORSANEX.Debug.Log("Received unmanaged status number {0} for notification named: {1}", (int)notificationStatus, notification.Name);
                        } else {
                            NORSANEX.Debug.Log("Received unmanaged status number (null) for notification named: {0}", notification.Name);
                        }
                    }
                    break;
            }
        }
        #endregion
    }
}
