/*
 * Copies voicemails from a NORSANEX voicemail manager into a local list and passes copy, CSV
 * export and open requests on to that manager. The constructor registers a dataset updater built
 * from the NORSANEX manager and its async fetch method, and sets the NORSANEX update notification
 * name. When an update request ends, the local list is rebuilt from the NORSANEX map's values.
 * Each public copy or open method only picks a sync or async run type and calls a private helper,
 * which collects uids and returns the NORSANEX operation. The list helpers return null for a null
 * or empty list.
 */
using NORSANEX;
using CydaTra.Datasets.BaseClasses;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
using System.Collections.Generic;
using System.Linq;

namespace CydaTra.Datasets.VoiceMails
{
    /// <summary>
    /// Wraps the NORSANEX voicemail manager, keeping a local list of its voicemails and turning
    /// selections into uid vectors for copy, CSV export and open calls.
    /// </summary>
    public class VoiceMailManager : DatasetManager
    {
        public NORSANEX.VoiceMailManager NORSANEXVoiceMailManager { get; private set; }

        /// <summary>
        /// The private setter is used only in the constructor, so a caller holding this list sees
        /// it cleared and refilled on each update rather than replaced.
        /// </summary>
        public List<VoiceMail> VoiceMails { get; private set; }

        public VoiceMailManager(NORSANEX.VoiceMailManager voiceMailManager)
        {
            NORSANEXVoiceMailManager = voiceMailManager;
            VoiceMails = new List<VoiceMail>();
            // The fetch method is passed as a method group and is not called here; it runs only
            // when the updater invokes it.
            InitWithDatasetUpdater(new DatasetUpdater(voiceMailManager, voiceMailManager.getVoiceMailsASync));
            SetUpdateNotificationName(NORSANEX.VoiceMailManager.NotificationVoiceMailsUpdate);
        }

        public override void UpdateRequestDidEnd(Notification notification)
        {
            // Clearing first drops entries that NORSANEX no longer holds and keeps an entry from
            // being added twice across updates; the notification argument is not read.
            VoiceMails.Clear();

            // ToList takes a snapshot of the values before the loop, and VoiceMails keeps the
            // order that allValues returns.
            foreach (var entry in NORSANEXVoiceMailManager.voiceMails().allValues().ToList())
            {
                VoiceMails.Add(entry);
            }
        }

        // Public Copy functions
        ///////////////// 
        public LegacyOperation CopyItemsASyncToPath(List<VoiceMail> items, string path)
        {
            return _CopyItemsToPath(items, path, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation CopyItemsSyncToPath(List<VoiceMail> items, string path)
        {
            return _CopyItemsToPath(items, path, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation CopyItemsAsCSVASyncToPath(List<VoiceMail> items, string path)
        {
            return _ExportItemsToCSV(items, path, LegacyOperation.RunType.RunTypeASync);
        }

        // Public Open Functions
        /////////////////
        public LegacyOperation OpenASync(VoiceMail voiceMail)
        {
            return _Open(voiceMail, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation OpenSync(VoiceMail voiceMail)
        {
            return _Open(voiceMail, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation OpenMultipleASync(List<VoiceMail> voiceMails)
        {
            return _OpenMultiple(voiceMails, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation OpenMultipleSync(List<VoiceMail> voiceMails)
        {
            return _OpenMultiple(voiceMails, LegacyOperation.RunType.RunTypeSync);
        }

        // Private methods
        ////////////////////////
        private LegacyOperation _CopyItemsToPath(List<VoiceMail> items, string path, LegacyOperation.RunType runType)
        {
            var uids = new Int64_Vector();

            // A null or empty list returns null instead of an operation, so callers must check the
            // result; the vector created above is left unused.
            if (items == null || items.Count == 0)
            {
                Debug.Log("items is null or empty...");
                return null;
            }

            foreach (var i in items)
            {
                uids.Add(i.Uid);
            }

            // Only the uids cross to NORSANEX; the order of the vector follows the order of the items
            // list.
            return NORSANEXVoiceMailManager.copyToComputer(uids, path, runType).unsafePointer();
        }

        private LegacyOperation _ExportItemsToCSV(List<VoiceMail> items, string path, LegacyOperation.RunType runType)
        {
            var uids = new Int64_Vector();

            if (items == null || items.Count == 0)
            {
                Debug.Log("items is null or empty...");
                return null;
            }

            foreach (var i in items)
            {
                uids.Add(i.Uid);
            }

            // The uids are gathered the same way as in the copy helper; only the NORSANEX call
            // differs.
            return NORSANEXVoiceMailManager.exportAsCSV(uids, path, runType).unsafePointer();
        }

        private LegacyOperation _Open(VoiceMail voiceMail, LegacyOperation.RunType runType)
        {
            // A single uid is passed rather than a vector, which selects the single-item open
            // overload.
            return NORSANEXVoiceMailManager.open(voiceMail.Uid, runType).unsafePointer();
        }

        private LegacyOperation _OpenMultiple(List<VoiceMail> voiceMails, LegacyOperation.RunType runType)
        {
            // Here the check runs before the vector is created. For example, voicemails with uids
            // 5, 9 and 2 become the vector [5, 9, 2], which is sent in one open call.
            if (voiceMails == null || voiceMails.Count == 0)
            {
                Debug.Log("voiceMails is null or empty...");
                return null;
            }

            var uids = new Int64_Vector();

            foreach (var i in voiceMails)
            {
                uids.Add(i.Uid);
            }

            return NORSANEXVoiceMailManager.open(uids, runType).unsafePointer();
        }
    }
}
