/*
 * Wraps a native sequence of Message objects and exposes an object-style API of count, index
 * lookup, insert, remove, replace, resize and filter, plus begin/end iterator handles. It
 * overrides count, objectAtIndex and addObject from ObjectSequenceBase<Message>, so code in that
 * base class reaches the native data through these three calls. Ownership and disposal follow the
 * same handle-and-flag pattern as Message_Vector: a wrapper made with the ownership flag set
 * deletes its native object once, and then its handle is zeroed. Positions here are ulong, not
 * int.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
	public class Message_Vector_ObjectSequence : ObjectSequenceBase<Message>, IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;

		internal Message_Vector_ObjectSequence(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a zero handle, which the copy constructor then passes to the
		/// native side.
		/// </summary>
		internal static HandleRef getCPtr(Message_Vector_ObjectSequence obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~Message_Vector_ObjectSequence() {
			Dispose();
		}

		/// <summary>
		/// Clears ownership before the native delete and zeroes the handle afterwards, so later
		/// calls, including the one from the finalizer, skip the delete.
		/// </summary>
		public virtual void Dispose() {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						NORSANEXToolKitPINVOKE.delete_Message_Vector_ObjectSequence(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Read from native code on every access; nothing is cached on the managed side.
		/// </summary>
		public static ulong NotFound {
			get {
				return NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_NotFound_get();
			}
		}

		public Message_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_Message_Vector_ObjectSequence__SWIG_0(), true) {
		}

		/// <summary>
		/// Builds an owned native sequence from an existing Message_Vector's native object.
		/// </summary>
		public Message_Vector_ObjectSequence(Message_Vector s) : this(NORSANEXToolKitPINVOKE.new_Message_Vector_ObjectSequence__SWIG_1(Message_Vector.getCPtr(s)), true) {
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		public Message_Vector_ObjectSequence(Message_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_Message_Vector_ObjectSequence__SWIG_2(Message_Vector_ObjectSequence.getCPtr(s)), true) {
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// begin, end, cbegin and cend each wrap a new native iterator object with ownership true,
		/// so every call yields a separate handle that the wrapper deletes.
		/// </summary>
		public SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator begin() {
			return new SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator(NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_begin(swigCPtr), true);
		}

		public SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator end() {
			return new SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator(NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_end(swigCPtr), true);
		}

		public SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__const_iterator cbegin() {
			return new SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__const_iterator(NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_cbegin(swigCPtr), true);
		}

		public SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__const_iterator cend() {
			return new SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__const_iterator(NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_cend(swigCPtr), true);
		}

		public override ulong count() {
			return NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_count(swigCPtr);
		}

		public bool containsObject(Message o) {
			return NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_containsObject(swigCPtr, Message.getCPtr(o));
		}

		public ulong indexOfObject(Message o) {
			return NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_indexOfObject(swigCPtr, Message.getCPtr(o));
		}

		/// <summary>
		/// Returns a new owned UInt64_Vector of positions, which can be empty.
		/// </summary>
		public UInt64_Vector indexesOfObject(Message o) {
			return new UInt64_Vector(NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_indexesOfObject(swigCPtr, Message.getCPtr(o)), true);
		}

		/// <summary>
		/// Returns null for a zero native pointer; otherwise the element wrapper is built with
		/// ownership false.
		/// </summary>
		public override Message objectAtIndex(ulong pos) {
			IntPtr cPtr = NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
			return (cPtr == IntPtr.Zero) ? null : new Message(cPtr, false);
		}

		public Message firstObject() {
			IntPtr cPtr = NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_firstObject(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new Message(cPtr, false);
		}

		public Message lastObject() {
			IntPtr cPtr = NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_lastObject(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new Message(cPtr, false);
		}

		public override void addObject(Message o) {
			NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_addObject(swigCPtr, Message.getCPtr(o));
		}

		/// <summary>
		/// Returns an owned iterator handle produced by the native removal.
		/// </summary>
		public SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator removeObject(Message o) {
			return new SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator(NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_removeObject(swigCPtr, Message.getCPtr(o)), true);
		}

		public void removeObjectAtIndex(ulong i) {
			NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
		}

		/// <summary>
		/// The object comes first and the position second, the reverse of Message_Vector.Insert.
		/// </summary>
		public void insertObjectAtIndex(Message o, ulong i) {
			NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, Message.getCPtr(o), i);
		}

		public void replaceObjectAtIndex(Message o, ulong i) {
			NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, Message.getCPtr(o), i);
		}

		public void removeAllObjects() {
			NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_removeAllObjects(swigCPtr);
		}

		public void resize(ulong size) {
			NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_resize(swigCPtr, size);
		}

		/// <summary>
		/// The predicate is an opaque native function handle; any error raised while filtering is
		/// rethrown through SWIGPendingException.
		/// </summary>
		public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__Message_pconstF_t f) {
			NORSANEXToolKitPINVOKE.Message_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__Message_pconstF_t.getCPtr(f));
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}
	}
}
