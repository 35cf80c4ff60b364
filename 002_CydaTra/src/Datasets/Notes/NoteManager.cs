/*
 * Wraps a native note manager for the notes dataset. Each public copy, open and export call
 * forwards to a private helper, which turns the given note documents into a vector of their Uid
 * values and passes it to the native manager with a synchronous or asynchronous run type. A null
 * or empty list makes a helper log a message and return null instead of an operation. The
 * constructor registers the native fetch and update notification with the base manager, and
 * UpdateRequestDidEnd reloads Notes from the native store once an update ends.
 */
using System.Collections.Generic;
using System.Linq;
using NORSANEX;
using CydaTra.Datasets.BaseClasses;
using CydaTraDatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;

namespace CydaTra.Datasets.Notes
{	
	public class NoteManager : CydaTraDatasetManager
	{					
		public LegacyOperation CopyItemsASyncToPath(List<INoteDocument> items, string path)
		{
			return _CopyItemsToPath(items, path, LegacyOperation.RunType.RunTypeASync);
		}
		
		public Operation ExportAttachments(List<INoteDocument> items, string path) 
		{
			return _ExportAttachments(items, path);
		}
		
		public LegacyOperation CopyItemsSyncToPath(List<INoteDocument> items, string path)
		{
			return _CopyItemsToPath(items, path, LegacyOperation.RunType.RunTypeSync);
		}
		
		public LegacyOperation OpenASync(INoteDocument note)
		{
			return _Open(note, LegacyOperation.RunType.RunTypeASync);
		}
		
		public LegacyOperation OpenSync(INoteDocument note)
		{
			return _Open(note, LegacyOperation.RunType.RunTypeSync);
		}
		
		public LegacyOperation OpenMultipleASync(List<INoteDocument> notes)
		{
			return _OpenMultiple(notes, LegacyOperation.RunType.RunTypeASync);
		}
		
		public LegacyOperation OpenMultipleSync(List<INoteDocument> notes)
		{
			return _OpenMultiple(notes, LegacyOperation.RunType.RunTypeSync);
		}
		
		public LegacyOperation ExportAsTextASync(List<INoteDocument> notes)
		{
			return _ExportAsText(notes, LegacyOperation.RunType.RunTypeASync);
		}
		
		public LegacyOperation ExportAsTextSync(List<INoteDocument> notes)
		{
			return _ExportAsText(notes, LegacyOperation.RunType.RunTypeSync);
		}
		
		/// <summary>
		/// The int count is cast to ulong for the native call and the native result is cast back to
		/// int; decreaseCounter and deviceUDID pass through unchanged.
		/// </summary>
		public int CheckTrialModeMaxItemsExceeded(int selectedItems, bool decreaseCounter, string deviceUDID)
		{
			return (int)NORSANEXNoteManager.checkTrialModeMaxItemsExceeded((ulong)selectedItems, decreaseCounter, deviceUDID);
		}
		
		public void SetDatasetRemainingItems()
		{
			NORSANEXNoteManager.setDatasetRemainingItems();
		}
		
		/// <summary>
		/// Unlike the other helpers, this one returns null before it looks at the list when the
		/// native manager is unset.
		/// </summary>
		private LegacyOperation _CopyItemsToPath(List<INoteDocument> items, string path, LegacyOperation.RunType runType)
		{
			NORSANEX.NoteManager manager = NORSANEXNoteManager;
			if (manager == null) return null;
			
			Int64_Vector _items = new Int64_Vector();
			if (items == null || items.Count == 0)
			{
				Debug.Log("items is null or empty...");
				return null;
			}
			// Ids are added in list order and each item is added, so items with Uids 5, 9, 5 give
			// the vector [5, 9, 5].
			foreach (INoteDocument item in items)
				_items.Add(item.Uid);
			return manager.copyToComputer(_items, path, runType).unsafePointer();
		}

		private LegacyOperation _Open(INoteDocument note, LegacyOperation.RunType runType)
		{
			// Returns null when NORSANEXNoteManager is null; note itself must not be null.
			return NORSANEXNoteManager?.open(note.Uid, runType).unsafePointer();
		}
		
		private LegacyOperation _OpenMultiple(List<INoteDocument> notes, LegacyOperation.RunType runType)
		{
			Int64_Vector _notes = new Int64_Vector();
			if (notes == null || notes.Count == 0)
			{
				Debug.Log("notes is null or empty...");
				return null;
			}
			foreach (INoteDocument note in notes)
				_notes.Add(note.Uid);
			// The null-conditional yields null when NORSANEXNoteManager is unset, and the cast keeps
			// that null.
			return NORSANEXNoteManager?.open(_notes, runType).unsafePointer();
		}
		
		private LegacyOperation _ExportAsText(List<INoteDocument> notes, LegacyOperation.RunType runType)
		{
			Int64_Vector _notes = new Int64_Vector();
			if (notes == null || notes.Count == 0)
			{
				Debug.Log("notes is null or empty...");
				return null;
			}
			foreach (INoteDocument note in notes)
				_notes.Add(note.Uid);
			return NORSANEXNoteManager?.exportAsText(_notes, runType).unsafePointer();
		}
		
		
		/// <summary>
		/// Takes no run type, unlike the LegacyOperation helpers, and returns an Operation rather
		/// than a LegacyOperation.
		/// </summary>
		private Operation _ExportAttachments(List<INoteDocument> items, string path) 
		{
			Int64_Vector _items = new Int64_Vector();
			if (items == null || items.Count == 0)
			{
				Debug.Log("items is null or empty...");
				return null;
			}
			foreach (INoteDocument item in items)
				_items.Add(item.Uid);
			return NORSANEXNoteManager?.exportAttachments(_items, path).unsafePointer();
		}
		
		/// <summary>
		/// Gets the native notes manager.
		/// </summary>
		/// <value>The native notes manager.</value>
		public NORSANEX.NoteManager NORSANEXNoteManager {get; private set;}
		
		/// <summary>
		/// Gets the Notes.
		/// </summary>
		/// <value>The notes.</value>
		public List<INoteDocument> Notes {get; private set; }

		/// <summary>
		/// noteManager must be non-null, because its getNotesASync method is bound as the updater's
		/// fetch; the setter is private, so this is the only place NORSANEXNoteManager is assigned.
		/// </summary>
		public NoteManager(NORSANEX.NoteManager noteManager)
		{
			NORSANEXNoteManager = noteManager;
			Notes = new List<INoteDocument>();
			InitWithDatasetUpdater(new DatasetUpdater(noteManager, noteManager.getNotesASync));
			SetUpdateNotificationName(NORSANEX.NoteManager.NotificationNotesUpdate);
		}

        /// <summary>
        ///  inherited : Observes the completion of a manager’s update request and updates its Notes.
        /// </summary>
        /// <param name="notification"></param>
        public override void UpdateRequestDidEnd(Notification notification)
        {
            // Clearing and refilling keeps the same Notes list instance, so code holding that list
            // sees the new contents; if the native read throws, Notes stays empty.
            Notes.Clear();
            var values = NORSANEXNoteManager.notes().allValues().ToList();
            foreach (var note in values)
            {
                Notes.Add(note);
            }
        }
    }
}
