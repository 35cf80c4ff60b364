/*
 * Gives the voice memo screen a local list of memos and operations on them by uid. The constructor
 * hands the base class an updater whose action starts the library's asynchronous fetch, and names
 * the library's update notification. Copy and open requests come in Sync and ASync pairs, and each
 * pair shares one private method. That method collects memo uids into an Int64_Vector and returns
 * the library's result as an Operation.
 */
using System.Collections.Generic;
using NORSANEX;
using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Datasets.VoiceMemos
{
    /// <summary>
    /// Wraps the NORSANEX voice memo manager and keeps VoiceMemos as a local copy of its list,
    /// refreshed whenever an update notification arrives.
    /// </summary>
    public class VoiceMemoManager : DatasetManager
    {
        #region Properties

        /// <summary>
        /// Kept for the life of this wrapper; the refresh and every operation go through it.
        /// </summary>
        NORSANEX.VoiceMemoManager _NORSANEXVoiceMemoManager;

        /// <summary>
        /// Cleared and refilled in place, so a caller holding this list sees its contents change
        /// after each update.
        /// </summary>
        public List<VoiceMemo> VoiceMemos { get; private set;}

        #endregion

        #region Initialization

        public VoiceMemoManager(NORSANEX.VoiceMemoManager voiceMemoManager)
        {
            _NORSANEXVoiceMemoManager = voiceMemoManager;
            VoiceMemos = new List<VoiceMemo>();

            InitWithDatasetUpdater(new DatasetUpdater(voiceMemoManager, () => { voiceMemoManager.getVoiceMemosASync(); }));
            SetUpdateNotificationName(NORSANEX.VoiceMemoManager.NotificationVoiceMemosUpdate);
        }

        #endregion

        #region Private Methods

        public override void UpdateRequestDidEnd(Notification notification)
        {
            // Rebuilt from scratch rather than merged, so memos no longer reported by the library
            // disappear; the order follows allValues().
            VoiceMemos.Clear();
            foreach (var voiceMemo in _NORSANEXVoiceMemoManager.voiceMemos().allValues().ToList()) {
                VoiceMemos.Add(voiceMemo);
            }
        }
        #endregion

        #region Operations

        public Operation CopyItemsASyncToPath(List<VoiceMemo> items, string path)
        {
            return _CopyItemsToPath(items, path, Operation.RunType.ASync);
        }

        public Operation CopyItemsSyncToPath(List<VoiceMemo> items, string path)
        {
            return _CopyItemsToPath(items, path, Operation.RunType.Sync);
        }

        public Operation OpenASync(VoiceMemo voiceMemo)
        {
            return _Open(voiceMemo, Operation.RunType.ASync);
        }

        public Operation OpenSync(VoiceMemo voiceMemo)
        {
            return _Open(voiceMemo, Operation.RunType.Sync);
        }

        public Operation OpenMultipleASync(List<VoiceMemo> voiceMemos)
        {
            return _OpenMultiple(voiceMemos, Operation.RunType.ASync);
        }

        public Operation OpenMultipleSync(List<VoiceMemo> voiceMemos)
        {
            return _OpenMultiple(voiceMemos, Operation.RunType.Sync);
        }

        #endregion

        #region Copy Operations Private methods

        // Internal methods
        Operation _CopyItemsToPath(List<VoiceMemo> items, string path, Operation.RunType runType)
        {
            Int64_Vector itemIds = new Int64_Vector();
            // An empty selection returns null instead of an Operation, so callers must check the
            // result before using it.
            if (items.Count == 0) {
                Debug.Log("items is empty...");
                return null;
            }
            foreach(var item in items) {
                itemIds.Add(item.Uid);
            }

            // Operations are identified by uid, so the NORSANEX manager resolves the memos itself.
            return _NORSANEXVoiceMemoManager.copyToComputer(itemIds, path, runType).unsafePointer() as Operation;
        }

        Operation _Open(VoiceMemo voiceMemo, Operation.RunType runType)
        {
            // The as cast yields null when the returned object is not an Operation.
            return _NORSANEXVoiceMemoManager.open(voiceMemo.Uid, runType).unsafePointer() as Operation;
        }

        Operation _OpenMultiple(List<VoiceMemo> voiceMemos, Operation.RunType runType)
        {
            Int64_Vector uids = new Int64_Vector();
            // Unlike the copy path, a null list is accepted here and treated like an empty one,
            // returning null.
            if (voiceMemos == null || voiceMemos.Count == 0) {
                Debug.Log("voiceMemos is null or empty...");
                return null;
            }
            foreach(var voiceMemo in voiceMemos) {
                uids.Add(voiceMemo.Uid);
            }

            return _NORSANEXVoiceMemoManager.open(uids, runType).unsafePointer() as Operation;

        }

        #endregion
    }
}
