/*
 * Wraps the native contact manager's contact and store data and its contact operations for the
 * rest of the app. Two updaters feed it: the main one loads all contacts, and a second one loads
 * the computer's own contacts when RefreshLocalContentData is called. The end notification of
 * either update rebuilds Stores, which StoreWithUid then searches. Each action turns the given
 * contacts into a vector of Uids, or of Contact objects for copying to the device, calls the
 * matching native method with the chosen RunType, and returns the raw operation taken from the
 * native safe pointer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORSANEX;
using CydaTra.Datasets.BaseClasses;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;

namespace CydaTra.Datasets.Contacts
{
    /// <summary>
    /// Wraps NORSANEX.ContactManager. Every public action is a thin ASync/Sync pair that only picks the
    /// RunType handed to a private helper. The helper returns null when there is nothing to act on,
    /// so callers must handle a null operation.
    /// </summary>
    public class ContactManager : DatasetManager
    {
        /// <summary>
        /// The native manager passed to the constructor; every action and both updaters run through
        /// this one instance.
        /// </summary>
        public NORSANEX.ContactManager NORSANEXContactManager { get; private set; }
        /// <summary>
        /// The same list instance is kept for the object's lifetime and only its contents are
        /// replaced, so code holding a reference sees each rebuild.
        /// </summary>
        public List<ContactStore> Stores { get; private set; }

        /// <summary>
        /// Stores starts empty and stays empty until the first update-end notification arrives.
        /// </summary>
        public ContactManager(NORSANEX.ContactManager contactManager)
        {
            NORSANEXContactManager = contactManager;
            Stores = new List<ContactStore>();
            // The main updater is registered with the base class, while the local one below is
            // kept in a private field and only runs when RefreshLocalContentData is called.
            InitWithDatasetUpdater(new DatasetUpdater(contactManager, contactManager.getContactsASync));
            // The computer's own contacts load apart, and their end is posted under their own
            // name; both updates refresh Stores.
            _LocalDatasetUpdater = new DatasetUpdater(contactManager, contactManager.getLocalContactsASync);
            // Both names are registered, so the start and end handlers below run for either
            // update.
            SetUpdateNotificationNames(new string[] { NORSANEX.ContactManager.NotificationContactsUpdate, NORSANEX.ContactManager.NotificationLocalContactsUpdate });
        }

        #region Update

        /// <summary>
        /// Rebuilds Stores from the native store table on every end notification, whichever update
        /// sent it, so Stores holds exactly what the native side reports at that moment; a store
        /// missing from the table disappears from the list.
        /// </summary>
        public override void UpdateRequestDidEnd(Notification notification)
        {
            Stores.Clear();

            // ToList takes a snapshot of the native values before the loop adds them.
            foreach (var store in NORSANEXContactManager.stores().allValues().ToList())
                Stores.Add(store);
        }

        /// <summary>
        /// With both updates able to start, a second start while one is already running leaves the
        /// status as it is instead of setting it again.
        /// </summary>
        public override void UpdateRequestDidStart(Notification notification)
        {
            if (CurrentUpdateStatus != UpdateStatus.Updating)
                CurrentUpdateStatus = UpdateStatus.Updating;
        }


        #region Local Dataset Updater

        /// <summary>
        /// Assigned once in the constructor, so it is set before RefreshLocalContentData can be
        /// called.
        /// </summary>
        DatasetUpdater _LocalDatasetUpdater;

        /// <summary>
        /// Runs only the local-contacts updater; its end notification goes through
        /// UpdateRequestDidEnd like the main one.
        /// </summary>
        public void RefreshLocalContentData()
        {
            _LocalDatasetUpdater.RefreshData();
        }

        #endregion

        #endregion

        #region Contact Actions

        #region Copy

        public LegacyOperation CopyItemsAsVCardASyncToPath(List<Contact> items, String path)
        {
            return _CopyItemsAsVCardToPath(items, path, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation CopyItemsAsVCardSyncToPath(List<Contact> items, String path)
        {
            return _CopyItemsAsVCardToPath(items, path, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation CopyItemsAsCSVASyncToPath(List<Contact> items, String path)
        {
            return _CopyItemsAsCSVToPath(items, path, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation CopyItemsAsCSVSyncToPath(List<Contact> items, String path)
        {
            return _CopyItemsAsCSVToPath(items, path, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation ExportItemsAsXLSASync(List<Contact> items, String path)
        {
            return _ExportItemsAsXLS(items, path, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation ExportItemsAsXLSSync(List<Contact> items, String path)
        {
            return _ExportItemsAsXLS(items, path, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation ExportItemsAsVCardASync(List<Contact> items)
        {
            return _ExportItemsAsVCard(items, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation ExportItemsAsVCardSync(List<Contact> items)
        {
            return _ExportItemsAsVCard(items, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation ExportItemsAsCSVASync(List<Contact> items)
        {
            return _ExportItemsAsCSV(items, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation ExportItemsAsCSVSync(List<Contact> items)
        {
            return _ExportItemsAsCSV(items, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation CopyToContactDesktopAppASync(List<Contact> items, String path)
        {
            return _CopyItemsToDesktopContactApp(items, path, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation CopyToContactDesktopAppSync(List<Contact> items, String path)
        {
            return _CopyItemsToDesktopContactApp(items, path, LegacyOperation.RunType.RunTypeSync);
        }

        #endregion

        #region Open

        public LegacyOperation OpenASync(Contact contact)
        {
            return _Open(contact, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation OpenSync(Contact contact)
        {
            return _Open(contact, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation OpenMultipleASync(List<Contact> contacts)
        {
            return _OpenMultiple(contacts, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation OpenMultipleSync(List<Contact> contacts)
        {
            return _OpenMultiple(contacts, LegacyOperation.RunType.RunTypeSync);
        }

        #endregion

        #region Device

        public LegacyOperation CopyToDeviceSync(List<Contact> contacts)
        {
            return _CopyToDevice(contacts, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation CopyToDeviceASync(List<Contact> contacts)
        {
            return _CopyToDevice(contacts, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation CopyToDeviceFromVCardDataSync(string data)
        {
            return _CopyToDeviceFromVCardData(data, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation CopyToDeviceFromVCardDataASync(string data)
        {
            return _CopyToDeviceFromVCardData(data, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation DeleteFromDeviceSync(List<Contact> contacts)
        {
            return _DeleteFromDevice(contacts, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation DeleteFromDeviceASync(List<Contact> contacts)
        {
            return _DeleteFromDevice(contacts, LegacyOperation.RunType.RunTypeASync);
        }

        #endregion

        #endregion

        #region Contact Actions Internal

        #region Copy

        /// <summary>
        /// Uids are added in list order and duplicates are passed on unchanged, so a list of three
        /// contacts with one repeated gives a vector of three Uids; every element must be non-null
        /// because its Uid is read.
        /// </summary>
        private LegacyOperation _CopyItemsAsVCardToPath(List<Contact> items, String path, LegacyOperation.RunType runType)
        {
            // The vector is created before the empty check, so on null or empty input it is simply
            // left unused.
            Int64_Vector uids = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                Debug.Log("items is null or empty...");
                return null;
            }

            foreach (Contact contact in items)
            {
                uids.Add(contact.Uid);
            }

            // The native call receives only Uids and the destination path, not the Contact
            // objects.
            LegacyOperation_SafePointer operation = NORSANEXContactManager.copyToComputerAsVCard(uids, path, runType);
            return operation.unsafePointer();
        }

        private LegacyOperation _CopyItemsAsCSVToPath(List<Contact> items, String path, LegacyOperation.RunType runType)
        {
            Int64_Vector uids = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                Debug.Log("items is null or empty...");
                return null;
            }

            foreach (Contact contact in items)
            {
                uids.Add(contact.Uid);
            }

            LegacyOperation_SafePointer operation = NORSANEXContactManager.copyToComputerAsCSV(uids, path, runType);
            return operation.unsafePointer();
        }

        /// <summary>
        /// Unlike the copy helpers, no path is passed, so the native method is given no destination
        /// here.
        /// </summary>
        private LegacyOperation _ExportItemsAsVCard(List<Contact> items, LegacyOperation.RunType runType)
        {
            Int64_Vector uids = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                Debug.Log("items is null or empty...");
                return null;
            }

            foreach (Contact contact in items)
            {
                uids.Add(contact.Uid);
            }

            LegacyOperation_SafePointer operation = NORSANEXContactManager.exportAsVCard(uids, runType);
            return operation.unsafePointer();
        }

        /// <summary>
        /// Same Uid gathering as the vCard export, with no destination path.
        /// </summary>
        private LegacyOperation _ExportItemsAsCSV(List<Contact> items, LegacyOperation.RunType runType)
        {
            Int64_Vector uids = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                Debug.Log("items is null or empty...");
                return null;
            }

            foreach (Contact contact in items)
            {
                uids.Add(contact.Uid);
            }

            LegacyOperation_SafePointer operation = NORSANEXContactManager.exportAsCSV(uids, runType);
            return operation.unsafePointer();
        }


        /// <summary>
        /// Despite the Export name, this passes the path to the native copyToComputerAsXLS, the
        /// same shape as the vCard and CSV copy helpers.
        /// </summary>
        private LegacyOperation _ExportItemsAsXLS(List<Contact> items, String path, LegacyOperation.RunType runType)
        {
            Int64_Vector uids = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                Debug.Log("items is null or empty...");
                return null;
            }

            foreach (Contact contact in items)
            {
                uids.Add(contact.Uid);
            }

            LegacyOperation_SafePointer operation = NORSANEXContactManager.copyToComputerAsXLS(uids, path, runType);
            return operation.unsafePointer();
        }

        /// <summary>
        /// Same Uid gathering as the other copy helpers; the path is passed through to
        /// copyToDesktopContactApp unchanged.
        /// </summary>
        private LegacyOperation _CopyItemsToDesktopContactApp(List<Contact> items, String path, LegacyOperation.RunType runType)
        {
            Int64_Vector uids = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                Debug.Log("items is null or empty...");
                return null;
            }

            foreach (Contact contact in items)
            {
                uids.Add(contact.Uid);
            }

            LegacyOperation_SafePointer operation = NORSANEXContactManager.copyToDesktopContactApp(uids, path, runType);
            return operation.unsafePointer();
        }

        #endregion

        #region Open

        /// <summary>
        /// There is no null check here, so contact must be non-null; it uses the single-Uid
        /// overload of open, while _OpenMultiple uses the vector overload.
        /// </summary>
        private LegacyOperation _Open(Contact contact, LegacyOperation.RunType runType)
        {
            LegacyOperation_SafePointer operation = NORSANEXContactManager.open(contact.Uid, runType);
            return operation.unsafePointer();
        }

        /// <summary>
        /// Empty input logs and returns null; any other list is sent as one call with all Uids, not
        /// one call per contact.
        /// </summary>
        private LegacyOperation _OpenMultiple(List<Contact> contacts, LegacyOperation.RunType runType)
        {
            Int64_Vector uids = new Int64_Vector();
            if (contacts == null || contacts.Count == 0)
            {
                Debug.Log("contacts is null or empty...");
                return null;
            }

            foreach (Contact contact in contacts)
            {
                uids.Add(contact.Uid);
            }

            LegacyOperation_SafePointer operation = NORSANEXContactManager.open(uids, runType);
            return operation.unsafePointer();
        }

        #endregion

        #region Device

        /// <summary>
        /// Unlike the Uid-based helpers, this passes the Contact objects themselves, and null
        /// entries are skipped instead of being read.
        /// </summary>
        private LegacyOperation _CopyToDevice(List<Contact> contacts, LegacyOperation.RunType runType)
        {
            if (contacts == null || contacts.Count == 0)
                return null;

            // Because nulls are filtered after the count check, a list of [a, null, b] sends a and
            // b, and a list holding only nulls still reaches the native call with an empty vector.
            Contact_ObjectVector contact_vector = new Contact_ObjectVector();
            foreach (Contact contact in contacts)
            {
                if (contact != null)
                    contact_vector.addObject(contact);
            }

            LegacyOperation_SafePointer operation = NORSANEXContactManager.copyToDevice(contact_vector, runType);
            return operation.unsafePointer();
        }

        /// <summary>
        /// Null or empty data returns null without logging; any other string is passed through
        /// unparsed for the native side to read as vCard.
        /// </summary>
        private LegacyOperation _CopyToDeviceFromVCardData(string data, LegacyOperation.RunType runType)
        {
            if (data == null || data.Length == 0)
                return null;

            LegacyOperation_SafePointer operation = NORSANEXContactManager.copyToDeviceFromVCardData(data, runType);
            return operation.unsafePointer();
        }

        /// <summary>
        /// The null/empty check comes before the vector is built and nothing is logged; every
        /// element must be non-null since its Uid is read.
        /// </summary>
        private LegacyOperation _DeleteFromDevice(List<Contact> contacts, LegacyOperation.RunType runType)
        {
            if (contacts == null || contacts.Count == 0)
                return null;

            Int64_Vector uids = new Int64_Vector();
            foreach (Contact contact in contacts)
            {
                uids.Add(contact.Uid);
            }

            LegacyOperation_SafePointer operation = NORSANEXContactManager.deleteFromDevice(uids, runType);
            return operation.unsafePointer();
        }
        #endregion

        #endregion

        #region Lookup

        /// <summary>
        /// Linear scan of Stores returning the first store whose Uid matches, or null if none does;
        /// until an update has ended, Stores is empty and this always returns null.
        /// </summary>
        public ContactStore StoreWithUid(long uid)
        {
            foreach (ContactStore store in Stores)
            {
                if (store.Uid == uid)
                    return store;
            }
            return null;
        }

        #endregion
    }
}
