/*
 * Wraps native message, message-part, message-group and note objects behind managed classes that
 * each keep a handle to a native pointer. Most properties call a native accessor on first read,
 * cache the result in a backing field and fall back to a fixed default ("n/a", "", 0 or false)
 * when HasSwigHandle() reports no handle. Message reaches its group and that group's contacts
 * through MessageGroup, and GroupImageNamed is derived from that contact list. Each wrapper frees
 * its native object in Dispose, and only when it owns that memory. Calls that can raise a
 * native-side error rethrow it as a managed exception right after the call returns.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using NORSANEX;
using System.Collections.Generic;

namespace NORSANEX
{

	/// <summary>
	/// Wraps one native message. A setter replaces only the cached managed value and never writes
	/// back to the native object.
	/// </summary>
	public class Message : CoreObject, IDatasetObject, IAccessibleElement 
	{
		/// <summary>
		/// Holds the pointer to the native Message itself, while the base class is given the upcast
		/// pointer. Dispose resets it to zero.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// Builds a wrapper around a zero pointer, so every property returns its fallback value.
		/// Dispose also deletes nothing here, because it skips any handle that is zero.
		/// </summary>
		public Message () : this (IntPtr.Zero, true) {
		}

		private string _AccessibilityLabel;

		/// <summary>
		/// Returns "" both when there is no handle and when the native call returns null. There is
		/// no setter, so the first value read is kept for the life of the object.
		/// </summary>
		public string AccessibilityLabel {
			get {
				if (_AccessibilityLabel == null) {
					_AccessibilityLabel = HasSwigHandle ()
						? accessibilityLabel () ?? ""
						: "";
				}

				return _AccessibilityLabel;
			}
		}

		
		/// <summary>
		/// A null backing field means "not loaded yet", so a genuine 0 from native code is cached
		/// like any other value. Setting the property first means the native uid() is never called.
		/// </summary>
		private long? _Uid;
		public long Uid {
			get {
				if (_Uid == null) {
					_Uid = HasSwigHandle () ? uid () : 0;
				}
				return _Uid.Value;
			}
			set {
				_Uid = value;
			}
		}

		private long? _DbID;
		public long DbID {
			get {
				if (_DbID == null) {
					_DbID = HasSwigHandle () ? dbID () : 0;
				}
				return _DbID.Value;
			}
			set {
				_DbID = value;
			}
		}

		private MessageGroup _Group;
		public MessageGroup Group {
			get {
				if (_Group == null) {
					// A missing handle and a null native group both produce an empty MessageGroup.
					// Callers such as GroupImageNamed can therefore read Group.Contacts without
					// checking for null.
					_Group = HasSwigHandle () ? group () ?? new MessageGroup () : new MessageGroup ();
				}
				return _Group;
			}
			set {
				_Group = value;
			}
		}

		private string _SenderName;
		public string SenderName {
			get {
				if (_SenderName == null) {
					// Uses two different fallbacks: "" when the native call returns null, and
					// "n/a" when there is no native object at all.
					_SenderName = HasSwigHandle () ? senderName () ?? "" : "n/a";
				}
				return _SenderName;
			}
			set {
				_SenderName = value;
			}
		}

		private Kind? _MessageKind;
		public Kind MessageKind {
			get {
				if (_MessageKind == null) {
					// Message.Kind numbers its members from 1, so default(Kind) here is the value
					// 0, which matches none of the named members.
					_MessageKind = HasSwigHandle () ? kind () : default(Kind);
				}
				return _MessageKind.Value;
			}

			set {
				_MessageKind = value;
			}
		}

		private bool? _Received;
		public bool Received {
			get {
				if (_Received == null) {
					_Received = HasSwigHandle () ? isReceived () : false;
				}
				return _Received.Value;
			}
			set {
				_Received = value;
			}
		}		

		/// <summary>
		/// A default DateTime has Year 1, so Year &lt; 2 marks the value as not loaded yet. This
		/// property has no setter.
		/// </summary>
		private System.DateTime _Date;
		public System.DateTime Date { 
			get {
				if (_Date.Year < 2) {
					// The native timestamp is converted as it is, with no ToLocalTime call, unlike
					// the note dates in INoteDocument.
					_Date = HasSwigHandle () 
						? NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (date ()) 
						: NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (0);
				}
				return _Date;
			} 
		}

		private System.DateTime _RealDate;
		public System.DateTime RealDate { 
			get {
				if (_RealDate.Year < 2) {
					_RealDate = HasSwigHandle () 
						? NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (realDate ()) 
						: NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (0);
				}
				return _RealDate;
			} 
		}

		private long? _SortID;
		public long SortID {
			get {
				if (_SortID == null) {
					_SortID = HasSwigHandle () ? sortID () : 0;
				}
				return _SortID.Value;
			}
			set {
				_SortID = value;
			}
		}

		private long? _Timestamp;
		public long Timestamp {
			get {
				if (_Timestamp == null) {
					// Reads the same native date() as Date but keeps the raw number. Setting it
					// does not change the cached Date.
					_Timestamp = HasSwigHandle () ? date () : 0;
				}
				return _Timestamp.Value;
			}
			set {
				_Timestamp = value;
			}
		}

		private List<MessagePiece> _Pieces;
		public List<MessagePiece> Pieces {
			get {
				if (_Pieces == null) {
					// Copies the native vector into a managed list once. Adding to, removing from
					// or replacing this list afterwards has no effect on the native message.
					_Pieces = HasSwigHandle () ? pieces ().ToList() : new List<MessagePiece>();
				}
			
				return _Pieces;
			}
			set {
				_Pieces = value;
			}
		}

		private string _FullTextIndex;
		public string FullTextIndex {
			get {
				if (_FullTextIndex == null) {
					_FullTextIndex = HasSwigHandle () ? fullTextIndex () ?? "" : "n/a";
				}
				return _FullTextIndex;
			}
			set {
				_FullTextIndex = value;
			}
		}

		private string _GroupImageNamed;
		public string GroupImageNamed {
			get {
				if (_GroupImageNamed == null) {
					// Example: one contact gives that contact's ContactImageNamed, three contacts
					// give "ContactGroupIcon" and zero give "ContactUserIcon". Each Group.Contacts
					// read rebuilds the list from native code, so this branch can fetch the list
					// up to three times.
					if (Group.Contacts.Count == 1) {
						_GroupImageNamed = Group.Contacts[0].ContactImageNamed;
					} else if (Group.Contacts.Count > 1) {
						_GroupImageNamed = "ContactGroupIcon";
					} else {
						_GroupImageNamed = "ContactUserIcon";
					}	
				}
				return _GroupImageNamed;
			}
			set {
				_GroupImageNamed = value;
			}
		}

		private long? _GroupLatestMessageTimestamp;
		public long GroupLatestMessageTimestamp {
			get {
				if (_GroupLatestMessageTimestamp == null) {
					// Copies the group's value on first read. A later change to Group or to its
					// LatestMessageTimestamp is not picked up, because this cached copy is
					// returned instead.
					_GroupLatestMessageTimestamp = Group.LatestMessageTimestamp;
				}
				return _GroupLatestMessageTimestamp.Value;
			}
			set {
				_GroupLatestMessageTimestamp = value;
			}
		}

        /// <summary>
        /// The base class gets the pointer converted by Message_SWIGUpcast, while swigCPtr keeps
        /// the original pointer that the Message_* entry points expect.
        /// </summary>
        internal Message(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Message_SWIGUpcast(cPtr), cMemoryOwn) {
                swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper, so a null Message can be passed to native
        /// calls as a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(Message obj) {
                return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Lets an undisposed wrapper still release its owned native memory when the garbage
        /// collector finalizes it.
        /// </summary>
        ~Message() {
            Dispose();
        }

        public override void Dispose() {
          lock(this) {
            // The ownership flag is cleared before the delete, so a second Dispose call, for
            // example an explicit call followed by the finalizer, does not delete again. A wrapper
            // that does not own its memory, such as one returned by group(), only drops its
            // pointer.
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                NORSANEXToolKitPINVOKE.delete_Message(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // Finalization is no longer needed once the native side has been handled.
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }
    

		//
		// All of the methods below are exported from the native library.
		//

		public long uid() {
		return NORSANEXToolKitPINVOKE.Message_uid(swigCPtr);
		}

		public long dbID() {
		return NORSANEXToolKitPINVOKE.Message_dbID(swigCPtr);
		}

		public long sortID() {
		return NORSANEXToolKitPINVOKE.Message_sortID(swigCPtr);
		}

		public MessageGroup group() {
		IntPtr cPtr = NORSANEXToolKitPINVOKE.Message_group(swigCPtr);
		// The group is wrapped with cMemoryOwn false, so disposing the returned MessageGroup never
		// deletes the native group.
		return (cPtr == IntPtr.Zero) ? null : new MessageGroup(cPtr, false);
		}

		public Contact sender() {
		IntPtr cPtr = NORSANEXToolKitPINVOKE.Message_sender(swigCPtr);
		return (cPtr == IntPtr.Zero) ? null : new Contact(cPtr, false);
		}

		public Kind kind() {
		return (Kind)NORSANEXToolKitPINVOKE.Message_kind(swigCPtr);
		}

		public string senderName() {
		return NORSANEXToolKitPINVOKE.Message_senderName(swigCPtr);
		}

		public string fullTextIndex() {
		return NORSANEXToolKitPINVOKE.Message_fullTextIndex(swigCPtr);
		}

		public bool isReceived() {
		return NORSANEXToolKitPINVOKE.Message_isReceived(swigCPtr);
		}

		public uint flags() {
		return NORSANEXToolKitPINVOKE.Message_flags(swigCPtr);
		}

		public long date() {
		return NORSANEXToolKitPINVOKE.Message_date(swigCPtr);
		}

		public long realDate() {
		return NORSANEXToolKitPINVOKE.Message_realDate(swigCPtr);
		}

		public MessagePiece_ObjectVector pieces() {
		// The returned vector wrapper owns its native memory, so it is deleted when that wrapper
		// is disposed.
		return new MessagePiece_ObjectVector(NORSANEXToolKitPINVOKE.Message_pieces(swigCPtr), true);
		}

		public bool isOutgoing() {
		return NORSANEXToolKitPINVOKE.Message_isOutgoing(swigCPtr);
		}

		public string htmlContent(string messageTemplate) {
		// If the native call recorded an error, it is thrown here instead of returning the string.
		// The same check follows exportAsCSV and exportAttachments.
		string returnValue = NORSANEXToolKitPINVOKE.Message_htmlContent(swigCPtr, messageTemplate);
		if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		return returnValue;
		}

		public string formattedTitle(bool withContactName, bool includeSeconds) {
		// The two overloads map to separate native entry points, and this one passes
		// includeSeconds through explicitly.
		return NORSANEXToolKitPINVOKE.Message_formattedTitle__SWIG_0(swigCPtr, withContactName, includeSeconds);
		}

		public string formattedTitle(bool withContactName) {
		return NORSANEXToolKitPINVOKE.Message_formattedTitle__SWIG_1(swigCPtr, withContactName);
		}

		public string exportAsText(bool withTitle) {
		return NORSANEXToolKitPINVOKE.Message_exportAsText(swigCPtr, withTitle);
		}

		public string exportAsCSV(string delimiter) {
		string returnValue = NORSANEXToolKitPINVOKE.Message_exportAsCSV(swigCPtr, delimiter);
		if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		return returnValue;
		}

		public bool exportAttachments(bool convertHEIC, string destinationPath) {
		bool returnValue = NORSANEXToolKitPINVOKE.Message_exportAttachments(swigCPtr, convertHEIC, destinationPath);
		if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		return returnValue;
		}

		public string accessibilityLabel() {
		return NORSANEXToolKitPINVOKE.Message_accessibilityLabel(swigCPtr);
		}

		public enum Flag {
			FlagDefault = 0,
			FlagIsOutgoing = 1
		}

		public enum Kind {
			KindSMS = 1,
			KindMMS = 2,
			KindiMessage = 3
		}

  	}
  	
	/// <summary>
	/// Wraps one part of a message, such as text, media or a card. It uses the same first-read
	/// caching and setter override as Message.
	/// </summary>
	public class MessagePiece : CoreObject 
	{
		private HandleRef swigCPtr;

		public MessagePiece () : this (IntPtr.Zero, true) {
		}

		private long? _Uid;
		public long Uid {
			get {
				if (_Uid == null) {
					_Uid = HasSwigHandle () ? uid () : 0;
				}
				return _Uid.Value;
			}
			set {
				_Uid = value;
			}
		}

		private uint? _PartID;
		public uint PartID {
			get {
				if (_PartID == null) {
					_PartID = HasSwigHandle () ? partID () : 0;
				}
					return _PartID.Value;
			}
			set {
				_PartID = value;
			}
		}

		private Kind? _MessagePieceKind;
		public Kind MessagePieceKind {
			get {
				if (_MessagePieceKind == null) {
					// Falls back to KindUnknown (0), so KindIsUnknown is true for a wrapper
					// without a native object.
					_MessagePieceKind = HasSwigHandle () ? kind () : Kind.KindUnknown;
				}

				return _MessagePieceKind.Value;
			}
			set {
				_MessagePieceKind = value;
			}
		}
		
	

		private string _ContentType;
		public string ContentType {
			get {
				if (_ContentType == null) {
					// Returns "" when the native call gives null, and "n/a" when there is no
					// handle. Text, FilePath and ThumbnailPath follow the same rule.
					_ContentType = HasSwigHandle () ? contentType () ?? "" : "n/a";
				}
				return _ContentType;
			}
			set {
				_ContentType = value;
			}
		}

		private string _Text;
		public string Text {
			get {
				if (_Text == null) {
					_Text = HasSwigHandle () ? text () ?? "" : "n/a";
				}
				return _Text;
			}
			set {
				_Text = value;
			}
		}

		private string _FilePath;
		public string FilePath {
			get {
				if (_FilePath == null) {
					_FilePath = HasSwigHandle () ? filePath () ?? "" : "n/a";
				}
				return _FilePath;
			}
			set {
				_FilePath = value;
			}
		}

		private string _ThumbnailPath;
		public string ThumbnailPath {
			get {
				if (_ThumbnailPath == null) {
					// Reads through the native accessor spelled tumbnailPath.
					_ThumbnailPath = HasSwigHandle () ? tumbnailPath () ?? "" : "n/a";
				}
				return _ThumbnailPath;
			}
			set {
				_ThumbnailPath = value;
			}
		}

		private bool? _ThumbnailNeedsFilp;
		public bool ThumbnailNeedsFilp {
			get {
				if (_ThumbnailNeedsFilp == null) {
					// Returns false when there is no handle, and caches whatever the native call
					// returns otherwise.
					_ThumbnailNeedsFilp = HasSwigHandle () ? thumbnailNeedsFlip () : false;
				}
				return _ThumbnailNeedsFilp.Value;
			}
			set {
				_ThumbnailNeedsFilp = value;
			}
		}

		public bool KindIsText {
			get {
				return MessagePieceKind == Kind.KindText;
			}
		}

		
		/// <summary>
		/// Only image, video and audio count as media. Text, VCard, VLocation, url and KindUnknown
		/// all give false.
		/// </summary>
		public bool KindIsMedia {
			get {
				return MessagePieceKind == Kind.KindImage || MessagePieceKind == Kind.KindVideo || MessagePieceKind == Kind.KindAudio;
			}
		}

		public bool KindIsVCard {
			get {
				return MessagePieceKind == Kind.KindVCard;
			}
		}

		public bool KindIsVLocation { 
			get {
				return MessagePieceKind == Kind.KindVLocation;
			}
		}

		public bool KindIsUnknown {
			get {
				return MessagePieceKind == Kind.KindUnknown;
			}
		}

        /// <summary>
        /// Same construction as Message: the base class gets the upcast pointer and this class
        /// keeps the original one.
        /// </summary>
        internal MessagePiece(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MessagePiece_SWIGUpcast(cPtr), cMemoryOwn) {
                swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(MessagePiece obj) {
                return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~MessagePiece() {
            Dispose();
        }

        /// <summary>
        /// Same ownership rule as Message.Dispose: the native part is deleted only when owned, and
        /// at most once.
        /// </summary>
        public override void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                NORSANEXToolKitPINVOKE.delete_MessagePiece(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }
    

		//
		// All of the methods below are exported from the native library.
		//

		public long uid() {
		return NORSANEXToolKitPINVOKE.MessagePiece_uid(swigCPtr);
		}

		public uint partID() {
		return NORSANEXToolKitPINVOKE.MessagePiece_partID(swigCPtr);
		}

		public Kind kind() {
		return (Kind)NORSANEXToolKitPINVOKE.MessagePiece_kind(swigCPtr);
		}

		public string contentType() {
		return NORSANEXToolKitPINVOKE.MessagePiece_contentType(swigCPtr);
		}

		public string text() {
		return NORSANEXToolKitPINVOKE.MessagePiece_text(swigCPtr);
		}

		public string filePath() {
		return NORSANEXToolKitPINVOKE.MessagePiece_filePath(swigCPtr);
		}

		public string tumbnailPath() {
		return NORSANEXToolKitPINVOKE.MessagePiece_tumbnailPath(swigCPtr);
		}

		public bool thumbnailNeedsFlip() {
		return NORSANEXToolKitPINVOKE.MessagePiece_thumbnailNeedsFlip(swigCPtr);
		}

		public enum Kind {
			KindUnknown = 0,
			KindImage = 1,
			KindVideo = 2,
			KindAudio = 3,
			KindVCard = 4,
			KindVLocation = 5,
			KindText = 6,
			url = 7
		}

  	}

  	/// <summary>
  	/// Wraps a native conversation group with its contacts and messages.
  	/// </summary>
  	public class MessageGroup : CoreObject
	{
		private HandleRef swigCPtr;

		public MessageGroup () : this (IntPtr.Zero, true) {
		}

		private long? _Uid;
		public long Uid {
			get {
				if (_Uid == null) {
					_Uid = HasSwigHandle () ? uid () : 0;
				}
				return _Uid.Value;
			}
			set {
				_Uid = value;
			}
		}

		private string _Key;
		public string Key {
			get {
				if (_Key == null) {
					_Key = HasSwigHandle () ? key () ?? "" : "n/a";
				}
				return _Key;
			}
			set {
				_Key = value;
			}
		}

		private string _Name;
		public string Name {
			get {
				if (_Name == null) {
					_Name = HasSwigHandle () ? name () ?? "" : "n/a";
				}
				return _Name;
			}
			set {
				_Name = value;
			}
		}

		private long? _LatestMessageTimestamp;
		public long LatestMessageTimestamp {
			get {
				if (_LatestMessageTimestamp == null) {
					// Caches the raw native number. LatestMessageDate converts the same native
					// value separately and does not read this field.
					_LatestMessageTimestamp = HasSwigHandle () ? latestMessageDate () : 0;
				}
				return _LatestMessageTimestamp.Value;
			}
			set {
				_LatestMessageTimestamp = value;
			}
		}

		private System.DateTime _LatestMessageDate;
		public System.DateTime LatestMessageDate { 
			get {
				if (_LatestMessageDate.Year < 2) {
					_LatestMessageDate = HasSwigHandle () 
						? NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (latestMessageDate ()) 
						: NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (0);
				}
				return _LatestMessageDate;
			} 
		}

		private List<Contact> _Contacts;
		/// <summary>
		/// Unlike the other properties, this one rebuilds the list from native code on every read.
		/// The field holds only the latest copy, so changes made to a returned list are lost at the
		/// next read.
		/// </summary>
		public List<Contact> Contacts {
			get {
				if (HasSwigHandle()) {
					_Contacts = contacts ().ToList ();
				} else {
					_Contacts = new List<Contact> ();
				}

				return _Contacts;
			}
		}

		private List<Message> _Messages;
		public List<Message> Messages {
			get {
				if (HasSwigHandle()) {
					// Each read creates a new set of Message wrappers, each with its own empty
					// cache.
					_Messages = messages ().ToList ();
				} else {
					_Messages = new List<Message> ();
				}
				return _Messages;
			}
		}

        internal MessageGroup(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MessageGroup_SWIGUpcast(cPtr), cMemoryOwn) {
                swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(MessageGroup obj) {
                return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~MessageGroup() {
            Dispose();
        }

        public override void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                NORSANEXToolKitPINVOKE.delete_MessageGroup(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }
    

		//
		// All of the methods below are exported from the native library.
		//

		public long uid() {
		return NORSANEXToolKitPINVOKE.MessageGroup_uid(swigCPtr);
		}

		public string key() {
		return NORSANEXToolKitPINVOKE.MessageGroup_key(swigCPtr);
		}

		public long latestMessageDate() {
		return NORSANEXToolKitPINVOKE.MessageGroup_latestMessageDate(swigCPtr);
		}

		public string name() {
		return NORSANEXToolKitPINVOKE.MessageGroup_name(swigCPtr);
		}

		public Contact_ObjectVector contacts() {
		// The vector wrapper owns its native memory, as with messages() and messagesIDs().
		return new Contact_ObjectVector(NORSANEXToolKitPINVOKE.MessageGroup_contacts(swigCPtr), true);
		}

		public Message_ObjectVector messages() {
		return new Message_ObjectVector(NORSANEXToolKitPINVOKE.MessageGroup_messages(swigCPtr), true);
		}

		public Int64_Vector messagesIDs() {
		return new Int64_Vector(NORSANEXToolKitPINVOKE.MessageGroup_messagesIDs(swigCPtr), true);
		}

	}

	/// <summary>
	/// Wraps a native note. Content, labels and dates are cached, while the ids, title, protection
	/// flag, raw timestamps and index are fetched from native code on every read.
	/// </summary>
	public class INoteDocument : CoreObject, IDatasetObject, IAccessibleElement 
	{
		private HandleRef swigCPtr;

		private string _AccessibilityLabel;
		public string AccessibilityLabel {
			get {
				if (_AccessibilityLabel == null) {
					_AccessibilityLabel =  HasSwigHandle () ? accessibilityLabel () ?? "" : "";
				}
				return _AccessibilityLabel;
			}
		}

		private static string _HTMLLayout;
		/// <summary>
		/// Shared by every instance and loaded once through a static native call that needs no
		/// handle. A null result becomes "".
		/// </summary>
		public static string HTMLLayout {
			get {
				if (_HTMLLayout == null) {
					_HTMLLayout = htmlLayout () ?? "";
				}
				return _HTMLLayout;
			}
		}

		public INoteDocument () : this (IntPtr.Zero, true) {
		}

		/// <summary>
		/// Not cached: every read calls native code again, or returns 0 when there is no handle.
		/// </summary>
		public long Uid {
			get {
				return HasSwigHandle () ? uid () : 0;
			}
		}

		public string Title {
			get {
				return HasSwigHandle () ? title () ?? "" : "n/a";
			}
		}

		public bool IsProtected {
			get { 
				return HasSwigHandle () ? isProtected () : false;
			}
		}

		private string _HtmlContent;
		public string HtmlContent {
			get {
				if (_HtmlContent == null) {
					// Cached after the first read. "n/a" marks a wrapper without a native note,
					// and "" marks a null native result.
					_HtmlContent= HasSwigHandle () ? htmlContent () ?? "" : "n/a";
				}
				return _HtmlContent;
			}
		}

		private string _TextContent;
		public string TextContent {
			get {
				if (_TextContent == null) {
					_TextContent = HasSwigHandle () ? textContent () ?? "" : "n/a";
				}
				return _TextContent;
			}
		}

		public long CreationTimestamp {
			get {
				return HasSwigHandle () ? creationDate () : 0;
			}
		}

		public long ModificationTimestamp {
			get {
				return HasSwigHandle () ? modificationDate () : 0;
			}
		}

		private System.DateTime _CreationDate;
		public System.DateTime CreationDate { 
			get {
				if (_CreationDate.Year < 2) {					
					// Converted to local time only when a handle exists. The fallback for a
					// missing handle is returned without that conversion.
					_CreationDate = HasSwigHandle () 
						? NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (creationDate ()).ToLocalTime() 
						: NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (0);
				}
				return _CreationDate;
			} 
		}

		private System.DateTime _ModificationDate;

		public System.DateTime ModificationDate { 
			get {
				if (_ModificationDate.Year < 2) {
					_ModificationDate = HasSwigHandle () 
						? NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (modificationDate ()).ToLocalTime() 
						: NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp (0);
				}
				return _ModificationDate;
			} 
		}

		public string FullTextIndex {
			get { 
				// Returns "" in both fallback cases, unlike Message.FullTextIndex, which gives
				// "n/a" when there is no handle.
				return HasSwigHandle () ? fullTextIndex () ?? "" : "";
			}
		}

        internal INoteDocument(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.INoteDocument_SWIGUpcast(cPtr), cMemoryOwn) {
                swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(INoteDocument obj) {
                return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~INoteDocument() {
            Dispose();
        }

        /// <summary>
        /// Same ownership rule as Message.Dispose: the native note is deleted only when owned, and
        /// at most once.
        /// </summary>
        public override void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                NORSANEXToolKitPINVOKE.delete_INoteDocument(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }
    
		/// <summary>
		/// Called by HTMLLayout, and has no instance state.
		/// </summary>
		public static string htmlLayout() {
		return NORSANEXToolKitPINVOKE.INoteDocument_htmlLayout();
		}

		/// <summary>
		/// This and the accessors below are virtual, so a subclass can override what the cached
		/// properties read.
		/// </summary>
		public virtual long uid() {
		return NORSANEXToolKitPINVOKE.INoteDocument_uid(swigCPtr);
		}

		public virtual long creationDate() {
		return NORSANEXToolKitPINVOKE.INoteDocument_creationDate(swigCPtr);
		}

		public virtual long modificationDate() {
		return NORSANEXToolKitPINVOKE.INoteDocument_modificationDate(swigCPtr);
		}

		public virtual bool isProtected() {
		return NORSANEXToolKitPINVOKE.INoteDocument_isProtected(swigCPtr);
		}

		public virtual string title() {
		return NORSANEXToolKitPINVOKE.INoteDocument_title(swigCPtr);
		}

		public virtual string fullTextIndex() {
		return NORSANEXToolKitPINVOKE.INoteDocument_fullTextIndex(swigCPtr);
		}

		public virtual string htmlContent() {
		return NORSANEXToolKitPINVOKE.INoteDocument_htmlContent(swigCPtr);
		}

		public virtual string textContent() {
		return NORSANEXToolKitPINVOKE.INoteDocument_textContent(swigCPtr);
		}

		public virtual string guid() {
		return NORSANEXToolKitPINVOKE.INoteDocument_guid(swigCPtr);
		}

		public string accessibilityLabel() {
		return NORSANEXToolKitPINVOKE.INoteDocument_accessibilityLabel(swigCPtr);
		}

		public bool hasAttachments() {
			return NORSANEXToolKitPINVOKE.INoteDocument_hasAttachments(swigCPtr);
		}

		/// <summary>
		/// The &amp;&amp; operator skips the native hasAttachments() call entirely when there is no
		/// handle.
		/// </summary>
		public bool HasAttachments { get { return HasSwigHandle() && hasAttachments(); } }

  	}
}
