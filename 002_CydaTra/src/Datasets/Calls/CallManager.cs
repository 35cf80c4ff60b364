/*
 * Adapts the NORSANEX call manager to the dataset base classes. Each public copy, export or open
 * method comes in a sync and an async form that forwards to a private helper with the matching
 * RunType. The helpers convert the Call list into an Int64_Vector of Uids, call the NORSANEX
 * manager and return its operation as a LegacyOperation. For an empty list they return null
 * instead. The update notification registered in the constructor leads to UpdateRequestDidEnd,
 * which rebuilds Calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using NORSANEX;
using Functional;
using CydaTra.Datasets.BaseClasses;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
using ViewKit;

namespace CydaTra.Datasets.Calls
{
    /// <summary>
    /// Wraps the NORSANEX call manager, turning Call lists into Uid vectors for the copy, export and
    /// open requests.
    /// </summary>
    public class CallManager : DatasetManager
    {
        /// <summary>
        /// The wrapped manager, used by every helper and by UpdateRequestDidEnd.
        /// </summary>
        public NORSANEX.CallManager NORSANEXCallManager { get; private set; }
        public List<Call> Calls { get; private set; }

        public CallManager(NORSANEX.CallManager callManager)
        {
            NORSANEXCallManager = callManager;
            Calls = new List<Call>();
            // Calls is filled by UpdateRequestDidEnd once the manager posts its update.
            InitWithDatasetUpdater(new DatasetUpdater(callManager, callManager.getCallsASync));
            // Update notifications with this name end in UpdateRequestDidEnd.
            SetUpdateNotificationName(NORSANEX.CallManager.NotificationCallsUpdate);
        }

        /// <summary>
        /// The ASync and Sync variants differ only in the RunType they pass on; how each type runs
        /// is up to the NORSANEX manager.
        /// </summary>
        public LegacyOperation CopyItemsASyncToPath(List<Call> items, string path)
        {
             return _CopyItemsToPath(items, path, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation CopyItemsSyncToPath(List<Call> items, string path)
        {
            return _CopyItemsToPath(items, path, LegacyOperation.RunType.RunTypeSync);
        }

        /// <summary>
        /// CSV export takes no destination path, unlike the XLS export and the copy.
        /// </summary>
        public LegacyOperation ExportItemsAsCSVASync(List<Call> items)
        {
            return _ExportAsCSV(items, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation ExportItemsAsCSVSync(List<Call> items)
        {
            return _ExportAsCSV(items, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation ExportItemsAsXLSASync(List<Call> items, string path)
        {
            return _ExportAsXLS(items, path, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation ExportItemsAsXLSSync(List<Call> items, string path)
        {
            return _ExportAsXLS(items, path, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation OpenASync(Call call)
        {
            return _Open(call, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation OpenSync(Call call)
        {
            return _Open(call, LegacyOperation.RunType.RunTypeSync);
        }

        public LegacyOperation OpenMultipleASync(List<Call> calls)
        {
            return _OpenMultiple(calls, LegacyOperation.RunType.RunTypeASync);
        }

        public LegacyOperation OpenMultipleSync(List<Call> calls)
        {
            return _OpenMultiple(calls, LegacyOperation.RunType.RunTypeSync);
        }

        /*******     Private      *******/
        private LegacyOperation _CopyItemsToPath(List<Call> items, string path, LegacyOperation.RunType runType)
        {
            var vector = new Int64_Vector();
            // An empty list logs a message and returns null without calling the manager, so
            // callers must handle a null operation.
            if (items.Count == 0)
            {
                Debug.Log("items is empty...");
                return null;
            }

            foreach (var c in items)
                vector.Add(c.Uid);

            // With an empty list this returns null before any call; a null NORSANEXCallManager also
            // yields null here, unlike the CSV, XLS and open helpers.
            return NORSANEXCallManager?.copyToComputer(vector, path, runType).unsafePointer();
        }


        private LegacyOperation _ExportAsCSV(List<Call> items, LegacyOperation.RunType runType)
        {
            var vector = new Int64_Vector();
            if (items.Count == 0)
            {
                Debug.Log("items is empty...");
                return null;
            }

            foreach (var c in items)
                vector.Add(c.Uid);

            return NORSANEXCallManager.exportAsCSV(vector, runType).unsafePointer();
        }


        private LegacyOperation _ExportAsXLS(List<Call> items, string path, LegacyOperation.RunType runType)
        {
            var vector = new Int64_Vector();
            if (items.Count == 0)
                {
                    Debug.Log("items is empty...");
                    return null;
                }

            foreach (var c in items)
                vector.Add(c.Uid);

            return NORSANEXCallManager.exportAsXLS(vector, path, runType).unsafePointer();
        }

        private LegacyOperation _Open(Call call, LegacyOperation.RunType runType)
        {
            // Opening a single call passes its Uid directly and has no empty check.
            return NORSANEXCallManager.open(call.Uid, runType).unsafePointer();
        }

        private LegacyOperation _OpenMultiple(List<Call> calls, LegacyOperation.RunType runType)
        {
            var vector = new Int64_Vector();
            if (calls.Count == 0)
            {
                Debug.Log("calls is empty...");
                return null;
            }

            foreach (var c in calls) vector.Add(c.Uid);

            // Several calls are opened through the overload that takes the Uid vector.
            return NORSANEXCallManager.open(vector, runType).unsafePointer();
        }

        public override void UpdateRequestDidEnd(Notification notification)
        {
            Calls.Clear();

            // The list is cleared and rebuilt from the NORSANEX manager's current calls after every
            // update, so any Call references held elsewhere become stale.
            foreach (var c in NORSANEXCallManager
                .calls().allValues().ToList())
                Calls.Add(c);
             
        }
    }

}
