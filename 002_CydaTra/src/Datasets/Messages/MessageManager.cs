/*
 * Keeps a managed copy of the messages held by a NORSANEX.MessageManager and forwards copy,
 * export, open and trial-mode requests to it. The constructor attaches a DatasetUpdater that
 * fetches through getMessagesASync and listens for the manager's update notification. Each time a
 * request ends, UpdateRequestDidEnd rebuilds Messages from the native store. Every copy, export
 * and open request has a synchronous and an asynchronous wrapper that differ only in the RunType
 * they pass to a private helper. The helpers turn the selected messages into a vector of Uids,
 * hand it to the native manager and return the resulting Operation.
 */
using System.Collections.Generic;
using System.Linq;
using CydaTra.Datasets.BaseClasses;
using NORSANEX;

namespace CydaTra.Datasets.Messages
{
    /// <summary>
    /// Wraps a NORSANEX.MessageManager and keeps a managed list of its messages, refreshed whenever the
    /// dataset updater reports that a request has ended.
    /// </summary>
    public class MessageManager : CydaTra.Datasets.BaseClasses.DatasetManager
    {
        /// <summary>
        /// This is the wrapped native manager. Every request in this class goes through it, and
        /// UpdateRequestDidEnd reads its messages() store.
        /// </summary>
        NORSANEX.MessageManager _NORSANEXMessageManager;

        /// <summary>
        /// The same list instance is kept for the whole life of the object. Updates clear and
        /// refill it in place, so anyone holding the reference sees the new contents, and it is
        /// only partly filled while the refill loop runs.
        /// </summary>
        public List<NORSANEX.Message> Messages { get; private set; }

        public MessageManager(NORSANEX.MessageManager messageManager)
        {
            _NORSANEXMessageManager = messageManager;
            Messages = new List<Message>();
            // The updater receives the native manager and its getMessagesASync method as the fetch
            // to run. Messages is allocated on the line before, so it is never null once the
            // constructor returns.
            InitWithDatasetUpdater(new DatasetUpdater(messageManager, messageManager.getMessagesASync));
            // This must match the notification the NORSANEX manager posts after a fetch; with any
            // other name UpdateRequestDidEnd never runs and Messages stays empty.
            SetUpdateNotificationName(NORSANEX.MessageManager.NotificationMessagesUpdate);
        }

        public override void UpdateRequestDidEnd(NORSANEX.Notification notification)
        {
            // The list is rebuilt rather than merged, so messages that are no longer in the native
            // store drop out, and the new order follows allValues().
            Messages.Clear();

            // ToList enumerates allValues() into a new list before the loop adds anything to
            // Messages.
            foreach (NORSANEX.Message item in _NORSANEXMessageManager.messages().allValues().ToList())
            {
                Messages.Add(item);
            }
        }

        #region Copy Functions (Async & Sync)

        /// <summary>
        /// Each sync and async pair below shares one helper per format and only chooses the
        /// RunType. A null return means nothing was started, because the list was null or empty.
        /// </summary>
        public Operation CopyItemsAsHTMLASyncToPath(List<Message> items, string path)
        {
            return _CopyItemsAsHTMLToPath(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_ASYNCHRONOUSLY);
        }

        public Operation CopyItemsAsHTMLSyncToPath(List<Message> items, string path)
        {
            return _CopyItemsAsHTMLToPath(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_SYNCHRONOUSLY);
        }

        public Operation CopyItemsAsTextASyncToPath(List<Message> items, string path)
        {
            return _CopyItemsAsTextToPath(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_ASYNCHRONOUSLY);
        }

        public Operation CopyItemsAsTextSyncToPath(List<Message> items, string path)
        {
            return _CopyItemsAsTextToPath(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_SYNCHRONOUSLY);
        }

        public Operation CopyItemsAsCSVASyncToPath(List<Message> items, string path)
        {
            return _CopyItemsAsCSVToPath(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_ASYNCHRONOUSLY);
        }

        public Operation CopyItemsAsCSVSyncToPath(List<Message> items, string path)
        {
            return _CopyItemsAsCSVToPath(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_SYNCHRONOUSLY);
        }

        public Operation CopyItemsAttachmentsASyncToPath(List<Message> items, string path)
        {
            return _CopyItemsAttachmentsToPath(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_ASYNCHRONOUSLY);
        }

        public Operation CopyItemsAttachmentsSyncToPath(List<Message> items, string path)
        {
            return _CopyItemsAttachmentsToPath(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_SYNCHRONOUSLY);
        }

        #endregion
        #region Export Functions (Async & Sync)

        /// <summary>
        /// The HTML export takes a destination path, while the text and CSV exports below pass no
        /// path to the native manager.
        /// </summary>
        public Operation ExportItemsAsHTMLASync(List<Message> items, string path)
        {
            return _ExportItemsAsHTML(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_ASYNCHRONOUSLY);
        }

        public Operation ExportItemsAsHTMLSync(List<Message> items, string path)
        {
            return _ExportItemsAsHTML(items, path, NORSANEX.Operation.RunType.OPERATION_RUN_SYNCHRONOUSLY);
        }

        public Operation ExportItemsAsTextASync(List<Message> items)
        {
            return _ExportItemsAsText(items, NORSANEX.Operation.RunType.OPERATION_RUN_ASYNCHRONOUSLY);
        }

        public Operation ExportItemsAsTextSync(List<Message> items)
        {
            return _ExportItemsAsText(items, NORSANEX.Operation.RunType.OPERATION_RUN_SYNCHRONOUSLY);
        }

        public Operation ExportItemsAsCSVASync(List<Message> items)
        {
            return _ExportItemsAsCSV(items, NORSANEX.Operation.RunType.OPERATION_RUN_ASYNCHRONOUSLY);
        }

        public Operation ExportItemsAsCSVSync(List<Message> items)
        {
            return _ExportItemsAsCSV(items, NORSANEX.Operation.RunType.OPERATION_RUN_SYNCHRONOUSLY);
        }

        #endregion
        #region Open Functions

        /// <summary>
        /// Opening a single message passes one Uid straight through; OpenMultiple is the overload
        /// for lists.
        /// </summary>
        public Operation OpenASync(Message message)
        {
            return _Open(message, NORSANEX.Operation.RunType.OPERATION_RUN_ASYNCHRONOUSLY);
        }

        public Operation OpenSync(Message message)
        {
            return _Open(message, NORSANEX.Operation.RunType.OPERATION_RUN_SYNCHRONOUSLY);
        }

        public Operation OpenMultipleASync(List<Message> messages)
        {
            return _OpenMultiple(messages, NORSANEX.Operation.RunType.OPERATION_RUN_ASYNCHRONOUSLY);
        }

        public Operation OpenMultipleSync(List<Message> messages)
        {
            return _OpenMultiple(messages, NORSANEX.Operation.RunType.OPERATION_RUN_SYNCHRONOUSLY);
        }

        #endregion


        #region Copy & Export Functions

        // Copy functions
        Operation _CopyItemsAsHTMLToPath(List<Message> items, string path, NORSANEX.Operation.RunType runType)
        {
            Int64_Vector messagesUIDs = new Int64_Vector();
            // A null or empty selection is logged and returns null instead of an Operation, so
            // callers must check the result before using it.
            if (items == null || items.Count == 0)
            {
                NORSANEX.Debug.Log("items is null or empty...", new object[] { });
                return null;
            }

            foreach (NORSANEX.Message item in items)
            {
                // Only the Uid is passed to the NORSANEX manager; duplicate items in the list give
                // duplicate ids in the vector.
                messagesUIDs.Add(item.Uid);
            }

            return _NORSANEXMessageManager.exportAsHTML(messagesUIDs, path, runType).unsafePointer();
        }

        Operation _CopyItemsAsTextToPath(List<Message> items, string path, NORSANEX.Operation.RunType runType)
        {
            Int64_Vector messagesUIDs = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                NORSANEX.Debug.Log("items is null or empty...", new object[] { });
                return null;
            }

            foreach (NORSANEX.Message item in items)
            {
                messagesUIDs.Add(item.Uid);
            }

            return _NORSANEXMessageManager.copyToComputerAsText(messagesUIDs, path, runType).unsafePointer();
        }

        Operation _CopyItemsAsCSVToPath(List<Message> items, string path, NORSANEX.Operation.RunType runType)
        {
            Int64_Vector messagesUIDs = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                NORSANEX.Debug.Log("items is null or empty...", new object[] { });
                return null;
            }

            foreach (NORSANEX.Message item in items)
            {
                messagesUIDs.Add(item.Uid);
            }

            return _NORSANEXMessageManager.copyToComputerAsCSV(messagesUIDs, path, runType).unsafePointer();
        }
        
        /// <summary>
        /// This helper sends the same kind of Uid vector to copyAttachmentsToComputer, together
        /// with the caller's path.
        /// </summary>
        Operation _CopyItemsAttachmentsToPath(List<Message> items, string path, NORSANEX.Operation.RunType runType)
        {
            Int64_Vector messagesUIDs = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                NORSANEX.Debug.Log("items is null or empty...", new object[] { });
                return null;
            }

            foreach (NORSANEX.Message item in items)
            {
                messagesUIDs.Add(item.Uid);
            }

            return _NORSANEXMessageManager.copyAttachmentsToComputer(messagesUIDs, path, runType).unsafePointer();
        }

        // export functions
        Operation _ExportItemsAsHTML(List<Message> items, string path, NORSANEX.Operation.RunType runType)
        {
            Int64_Vector messagesUIDs = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                NORSANEX.Debug.Log("items is null or empty...", new object[] { });
                return null;
            }

            foreach (NORSANEX.Message item in items)
            {
                messagesUIDs.Add(item.Uid);
            }

            return _NORSANEXMessageManager.exportAsHTML(messagesUIDs, path, runType).unsafePointer();
        }

        /// <summary>
        /// Unlike the copy helpers, the text and CSV exports take no path. The native exportAsText
        /// and exportAsCSV calls receive only the Uids and the RunType.
        /// </summary>
        Operation _ExportItemsAsText(List<Message> items, NORSANEX.Operation.RunType runType)
        {
            Int64_Vector messagesUIDs = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                NORSANEX.Debug.Log("items is null or empty...", new object[] { });
                return null;
            }

            foreach (NORSANEX.Message item in items)
            {
                messagesUIDs.Add(item.Uid);
            }

            return _NORSANEXMessageManager.exportAsText(messagesUIDs, runType).unsafePointer();
        }

        Operation _ExportItemsAsCSV(List<Message> items, NORSANEX.Operation.RunType runType)
        {
            Int64_Vector messagesUIDs = new Int64_Vector();
            if (items == null || items.Count == 0)
            {
                NORSANEX.Debug.Log("items is null or empty...", new object[] { });
                return null;
            }

            foreach (NORSANEX.Message item in items)
            {
                messagesUIDs.Add(item.Uid);
            }

            return _NORSANEXMessageManager.exportAsCSV(messagesUIDs, runType).unsafePointer();
        }

        // open functions
        Operation _Open(Message message, NORSANEX.Operation.RunType runType)
        {
            // Uses the single-Uid overload of open; _OpenMultiple below calls the vector overload
            // instead.
            return _NORSANEXMessageManager.open(message.Uid, runType).unsafePointer();
        }

        Operation _OpenMultiple(List<Message> messages, NORSANEX.Operation.RunType runType)
        {
            Int64_Vector messageUIDs = new Int64_Vector();

            // Follows the same rule as the copy helpers: a null or empty list is logged and null
            // is returned.
            if (messages == null || messages.Count == 0)
            {
                NORSANEX.Debug.Log("messages is null or empty...", new object[] { });
                return null;
            }

            foreach (NORSANEX.Message item in messages)
            {
                messageUIDs.Add(item.Uid);
            }

            // All selected messages go to the vector overload of open, and a single Operation
            // comes back. Duplicate messages in the list reach it as duplicate Uids.
            return _NORSANEXMessageManager.open(messageUIDs, runType).unsafePointer();
        }

        #endregion
        #region Trial mode

        /// <summary>
        /// Forwards the item count and the decreaseCounter flag to the native trial check, then
        /// narrows its result to int.
        /// </summary>
        public int CheckTrialModeMaxItemsExceeded(int selectedItems, bool decreaseCounter)
        {
            // The int-to-ulong cast is unchecked by default, so a negative selectedItems arrives
            // as a very large count; for example, -1 becomes 18446744073709551615.
            return (int)_NORSANEXMessageManager.checkTrialModeMaxItemsExceeded((ulong)selectedItems, decreaseCounter);
        }

        public void SetDatasetRemainingItems()
        {
            // No values are passed from this side, so the native manager works only from its own
            // state.
            _NORSANEXMessageManager.setDatasetRemainingItems();
        }
        #endregion
    }
}
