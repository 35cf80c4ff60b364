/*
 * Wraps a native vector of Message objects behind the .NET IList<Message> contract, holding only a
 * handle to the native storage. Every read, write, search and range operation forwards that handle
 * to a NORSANEXToolKitPINVOKE entry point. The swigCMemOwn flag decides whether Dispose or the
 * finalizer deletes the native vector. Many calls check SWIGPendingException straight after the
 * native call and rethrow any error it recorded. The nested enumerator records Count when it is
 * created and stops once the native size differs from that figure.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace NORSANEX {

	public class Message_Vector : IDisposable, IEnumerable, IList<Message> {
		/// <summary>
		/// Handle to the native vector; it is set to a zero handle after disposal, which makes a
		/// second Dispose do nothing.
		/// </summary>
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;

		/// <summary>
		/// cMemoryOwn true means this wrapper deletes the native vector on Dispose; GetRange and
		/// Repeat pass true because they receive a freshly made vector.
		/// </summary>
		internal Message_Vector(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(Message_Vector obj) {
			// A null wrapper becomes a zero handle, so passing null to the copy constructor,
			// AddRange, InsertRange or SetRange hands the native side a zero pointer.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~Message_Vector() {
			Dispose();
		}

		/// <summary>
		/// Runs from both Dispose and the finalizer. The ownership flag is cleared before delete is
		/// called, so the native delete runs at most once even across repeated calls.
		/// </summary>
		public virtual void Dispose() {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						NORSANEXToolKitPINVOKE.delete_Message_Vector(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Copies element by element through Add. A null collection throws ArgumentNullException,
		/// and an element that isn't a Message fails the foreach cast with InvalidCastException.
		/// </summary>
		public Message_Vector(ICollection c) : this() {
			if (c == null)
				throw new ArgumentNullException("c");
			foreach (Message element in c) {
				this.Add(element);
			}
		}

		public bool IsFixedSize {
			get {
				return false;
			}
		}

		public bool IsReadOnly {
			get {
				return false;
			}
		}

		public Message this[int index] {
			get {
				return getitem(index);
			}
			set {
				setitem(index, value);
			}
		}

		/// <summary>
		/// The native capacity is uint and is cast to int on the way out.
		/// </summary>
		public int Capacity {
			get {
				return (int)capacity();
			}
			set {
				// The setter compares int with uint, so both sides widen to long and a negative
				// value always throws. With 5 elements, Capacity = 3 throws, while Capacity = 10
				// reserves room for 10.
				if (value < size())
					throw new ArgumentOutOfRangeException("Capacity");
				reserve((uint)value);
			}
		}

		public int Count {
			get {
				return (int)size();
			}
		}

		public bool IsSynchronized {
			get {
				return false;
			}
		}

		public void CopyTo(Message[] array) {
			CopyTo(0, array, 0, this.Count);
		}

		public void CopyTo(Message[] array, int arrayIndex) {
			CopyTo(0, array, arrayIndex, this.Count);
		}

		/// <summary>
		/// Validates every argument before anything is copied, so a failed check leaves the array
		/// untouched. For example, with Count 4, index 2 and count 3 gives 2 + 3 = 5 &gt; 4 and
		/// throws. Elements come from getitemcopy rather than getitem.
		/// </summary>
		public void CopyTo(int index, Message[] array, int arrayIndex, int count) {
			if (array == null)
				throw new ArgumentNullException("array");
			if (index < 0)
				throw new ArgumentOutOfRangeException("index", "Value is less than zero");
			if (arrayIndex < 0)
				throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
			if (count < 0)
				throw new ArgumentOutOfRangeException("count", "Value is less than zero");
			if (array.Rank > 1)
				throw new ArgumentException("Multi dimensional array.", "array");
			if (index + count > this.Count || arrayIndex + count > array.Length)
				throw new ArgumentException("Number of elements to copy is too large.");
			for (int i = 0; i < count; i++)
				array.SetValue(getitemcopy(index + i), arrayIndex + i);
		}

		IEnumerator<Message> IEnumerable<Message>.GetEnumerator() {
			return new Message_VectorEnumerator(this);
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return new Message_VectorEnumerator(this);
		}

		public Message_VectorEnumerator GetEnumerator() {
			return new Message_VectorEnumerator(this);
		}

		/// <summary>
		/// Reads elements through the indexer, one native call per step. It treats any change in
		/// Count since construction as a modification; a change that keeps the size the same goes
		/// unnoticed.
		/// </summary>
		public sealed class Message_VectorEnumerator : IEnumerator, IEnumerator<Message> {
			private Message_Vector collectionRef;
			private int currentIndex;
			private object currentObject;
			private int currentSize;

			public Message_VectorEnumerator(Message_Vector collection) {
				collectionRef = collection;
				currentIndex = -1;
				currentObject = null;
				// Snapshot of the size, compared with the live Count on each MoveNext and on
				// Reset.
				currentSize = collectionRef.Count;
			}

			/// <summary>
			/// Throws before the first MoveNext and after Reset or Dispose. It also throws whenever
			/// the last MoveNext returned false, because that clears currentObject.
			/// </summary>
			public Message Current {
				get {
					if (currentIndex == -1)
						throw new InvalidOperationException("Enumeration not started.");
					if (currentIndex > currentSize - 1)
						throw new InvalidOperationException("Enumeration finished.");
					if (currentObject == null)
						throw new InvalidOperationException("Collection modified.");
					return (Message)currentObject;
				}
			}

			object IEnumerator.Current {
				get {
					return Current;
				}
			}

			public bool MoveNext() {
				int count = collectionRef.Count;
				// Moving requires both a next index and an unchanged size. With 2 elements, the
				// third call computes 1 + 1 < 2, which is false, so it returns false and leaves
				// currentIndex at 1.
				bool canMove = (currentIndex + 1 < count) && (count == currentSize);
				if (canMove) {
					currentIndex++;
					currentObject = collectionRef[currentIndex];
				} else {
					currentObject = null;
				}
				return canMove;
			}

			/// <summary>
			/// The position is cleared first, so even when the size check throws, the enumerator is
			/// left at its start.
			/// </summary>
			public void Reset() {
				currentIndex = -1;
				currentObject = null;
				if (collectionRef.Count != currentSize) {
					throw new InvalidOperationException("Collection modified.");
				}
			}

			public void Dispose() {
				currentIndex = -1;
				currentObject = null;
			}
		}

		public void Clear() {
			NORSANEXToolKitPINVOKE.Message_Vector_Clear(swigCPtr);
		}

		public void Add(Message x) {
			NORSANEXToolKitPINVOKE.Message_Vector_Add(swigCPtr, Message.getCPtr(x));
		}

		private uint size() {
			return NORSANEXToolKitPINVOKE.Message_Vector_size(swigCPtr);
		}

		private uint capacity() {
			return NORSANEXToolKitPINVOKE.Message_Vector_capacity(swigCPtr);
		}

		private void reserve(uint n) {
			NORSANEXToolKitPINVOKE.Message_Vector_reserve(swigCPtr, n);
		}

		/// <summary>
		/// The parameterless constructor makes an empty native vector and owns it; the ICollection
		/// constructor chains here before adding elements.
		/// </summary>
		public Message_Vector() : this(NORSANEXToolKitPINVOKE.new_Message_Vector__SWIG_0(), true) {
		}

		/// <summary>
		/// Copies the native contents of other into a new owned vector; any native error is
		/// rethrown after construction.
		/// </summary>
		public Message_Vector(Message_Vector other) : this(NORSANEXToolKitPINVOKE.new_Message_Vector__SWIG_1(Message_Vector.getCPtr(other)), true) {
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		public Message_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_Message_Vector__SWIG_2(capacity), true) {
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Used only by CopyTo. It returns null for a zero native pointer and wraps the element
		/// with ownership false.
		/// </summary>
		private Message getitemcopy(int index) {
			IntPtr cPtr = NORSANEXToolKitPINVOKE.Message_Vector_getitemcopy(swigCPtr, index);
			Message ret = (cPtr == IntPtr.Zero) ? null : new Message(cPtr, false);
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Backs the indexer getter. Errors recorded natively, for example for an index out of
		/// range, surface through the pending-exception check.
		/// </summary>
		private Message getitem(int index) {
			IntPtr cPtr = NORSANEXToolKitPINVOKE.Message_Vector_getitem(swigCPtr, index);
			Message ret = (cPtr == IntPtr.Zero) ? null : new Message(cPtr, false);
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private void setitem(int index, Message val) {
			NORSANEXToolKitPINVOKE.Message_Vector_setitem(swigCPtr, index, Message.getCPtr(val));
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		public void AddRange(Message_Vector values) {
			NORSANEXToolKitPINVOKE.Message_Vector_AddRange(swigCPtr, Message_Vector.getCPtr(values));
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns a new owned vector, or null if the native call yields a zero pointer.
		/// </summary>
		public Message_Vector GetRange(int index, int count) {
			IntPtr cPtr = NORSANEXToolKitPINVOKE.Message_Vector_GetRange(swigCPtr, index, count);
			Message_Vector ret = (cPtr == IntPtr.Zero) ? null : new Message_Vector(cPtr, true);
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Insert(int index, Message x) {
			NORSANEXToolKitPINVOKE.Message_Vector_Insert(swigCPtr, index, Message.getCPtr(x));
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		public void InsertRange(int index, Message_Vector values) {
			NORSANEXToolKitPINVOKE.Message_Vector_InsertRange(swigCPtr, index, Message_Vector.getCPtr(values));
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveAt(int index) {
			NORSANEXToolKitPINVOKE.Message_Vector_RemoveAt(swigCPtr, index);
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveRange(int index, int count) {
			NORSANEXToolKitPINVOKE.Message_Vector_RemoveRange(swigCPtr, index, count);
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static factory: the native side builds a vector of count entries from value, and this
		/// wrapper owns the result.
		/// </summary>
		public static Message_Vector Repeat(Message value, int count) {
			IntPtr cPtr = NORSANEXToolKitPINVOKE.Message_Vector_Repeat(Message.getCPtr(value), count);
			Message_Vector ret = (cPtr == IntPtr.Zero) ? null : new Message_Vector(cPtr, true);
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Reverse() {
			NORSANEXToolKitPINVOKE.Message_Vector_Reverse__SWIG_0(swigCPtr);
		}

		public void Reverse(int index, int count) {
			NORSANEXToolKitPINVOKE.Message_Vector_Reverse__SWIG_1(swigCPtr, index, count);
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetRange(int index, Message_Vector values) {
			NORSANEXToolKitPINVOKE.Message_Vector_SetRange(swigCPtr, index, Message_Vector.getCPtr(values));
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Contains, IndexOf, LastIndexOf and Remove pass only the element handle to the native
		/// side and return its answer without checking for a pending exception.
		/// </summary>
		public bool Contains(Message value) {
			return NORSANEXToolKitPINVOKE.Message_Vector_Contains(swigCPtr, Message.getCPtr(value));
		}

		public int IndexOf(Message value) {
			return NORSANEXToolKitPINVOKE.Message_Vector_IndexOf(swigCPtr, Message.getCPtr(value));
		}

		public int LastIndexOf(Message value) {
			return NORSANEXToolKitPINVOKE.Message_Vector_LastIndexOf(swigCPtr, Message.getCPtr(value));
		}

		public bool Remove(Message value) {
			return NORSANEXToolKitPINVOKE.Message_Vector_Remove(swigCPtr, Message.getCPtr(value));
		}
	}
}
