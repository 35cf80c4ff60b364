/*
 * Wraps a native vector of ButtonData behind the .NET IList<ButtonData> interface, passing every
 * read and write through NORSANEXToolKitPINVOKE calls on the native handle in swigCPtr. Public
 * list members (indexer, Count, Capacity, CopyTo, ranges, search) are built on the private helpers
 * size, capacity, reserve, getitem, getitemcopy and setitem. Most native calls are followed by a
 * check of SWIGPendingException, so an error raised on the native side surfaces as a managed
 * exception right after the call. The nested enumerator reads through the indexer and snapshots
 * Count when it is created, which lets it stop once the size changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace NORSANEX {

public class ButtonData_Vector : IDisposable, IEnumerable, IList<ButtonData>
{
	/// <summary>
	/// Native handle for the vector; it becomes a zero handle after Dispose, and every member
	/// passes it to the native calls.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// True when this wrapper must delete the native vector on Dispose; wrappers built with false
	/// only point at the native object and never free it.
	/// </summary>
	protected bool swigCMemOwn;
	internal ButtonData_Vector(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
	/// managed code throwing.
	/// </summary>
	internal static HandleRef getCPtr(ButtonData_Vector obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~ButtonData_Vector() {
		Dispose();
	}

	/// <summary>
	/// Deletes the native vector only if this wrapper owns it, then zeroes the handle so a second
	/// call (from user code or the finalizer) finds nothing left to free.
	/// </summary>
	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if (swigCMemOwn) {
					// The flag is cleared before the delete call so ownership is dropped even if
					// the delete is reached again.
					swigCMemOwn = false;
					NORSANEXToolKitPINVOKE.delete_ButtonData_Vector(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Starts from an empty owned native vector via this() and appends each element in enumeration
	/// order; every element must be castable to ButtonData or the foreach throws
	/// InvalidCastException.
	/// </summary>
	public ButtonData_Vector (ICollection c) : this() {
	  if (c == null)
	    throw new ArgumentNullException("c");
	  foreach (ButtonData element in c) {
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

	public ButtonData this[int index]  {
	    get {
	      return getitem(index);
	    }
	    set {
	      setitem(index, value);
	    }
	  }

	/// <summary>
	/// Reports the native capacity cast to int; the setter refuses any value below the current
	/// Count, e.g. with 4 elements setting 3 throws and setting 10 calls reserve(10).
	/// </summary>
	public int Capacity {
	    get {
	      return (int)capacity();
	    }
	    set {
	      if (value <  size())
		throw new ArgumentOutOfRangeException("Capacity");
	      this.reserve((uint)(value));
	    }
	  }

	/// <summary>
	/// Native size is unsigned and is cast to int here, so callers and the enumerator see an int
	/// count.
	/// </summary>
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

	public void CopyTo(ButtonData[] array)
	  {
	    CopyTo(0, array, 0, this.Count);
	  }

	public void CopyTo(ButtonData[] array, int arrayIndex)
	  {
	    CopyTo(0, array, arrayIndex, this.Count);
	  }

	/// <summary>
	/// Validates every argument before copying anything, so a failing call leaves the array
	/// untouched; with Count 5, index 2 and count 3 the check is 2+3=5, which passes, while count 4
	/// gives 6 and throws.
	/// </summary>
	public void CopyTo(int index, ButtonData[] array, int arrayIndex, int count)
	  {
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
	    if (index+count > this.Count || arrayIndex+count > array.Length)
	      throw new ArgumentException("Number of elements to copy is too large.");
	    // Elements are fetched one at a time through getitemcopy rather than the indexer's
	    // getitem.
	    for (int i=0; i<count; i++)
	      array.SetValue(getitemcopy(index+i), arrayIndex+i);
	  }
	  IEnumerator<ButtonData> IEnumerable<ButtonData>.GetEnumerator() {
	    return new ButtonData_VectorEnumerator(this);
	  }

	IEnumerator IEnumerable.GetEnumerator() {
	    return new ButtonData_VectorEnumerator(this);
	  }

	public ButtonData_VectorEnumerator GetEnumerator() {
	    return new ButtonData_VectorEnumerator(this);
	  }

	// Type-safe enumerator
	/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
	/// whenever the collection is modified. This has been done for changes in the size of the
	/// collection but not when one of the elements of the collection is modified as it is a bit
	/// tricky to detect unmanaged code that modifies the collection under our feet.
	public sealed class ButtonData_VectorEnumerator : System.Collections.IEnumerator, IEnumerator<ButtonData>
	 {
	    /// <summary>
	    /// The enumerator holds the vector itself, not a copy, so every MoveNext reads the live
	    /// native data.
	    /// </summary>
	    private ButtonData_Vector collectionRef;
	    private int currentIndex;
	    private object currentObject;
	    /// <summary>
	    /// Count captured at construction; MoveNext and Reset compare against it to detect a size
	    /// change.
	    /// </summary>
	    private int currentSize;

	    public ButtonData_VectorEnumerator(ButtonData_Vector collection) {
	      collectionRef = collection;
	      // -1 means MoveNext has not yet been called, which Current rejects.
	      currentIndex = -1;
	      currentObject = null;
	      currentSize = collectionRef.Count;
	    }

	    // Type-safe iterator Current
	    public ButtonData Current {
	      get {
		if (currentIndex == -1)
		  throw new InvalidOperationException("Enumeration not started.");
		if (currentIndex > currentSize - 1)
		  throw new InvalidOperationException("Enumeration finished.");
		if (currentObject == null)
		  throw new InvalidOperationException("Collection modified.");
		return (ButtonData)currentObject;
	      }
	    }

	    // Type-unsafe IEnumerator.Current
	    object System.Collections.IEnumerator.Current {
	      get {
		return Current;
	      }
	    }

	    public bool MoveNext() {
	      int size = collectionRef.Count;
	      // Advances only while another element exists and the size still matches the snapshot;
	      // with a snapshot of 3 and one element added, the next call returns false.
	      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
	      if (moveOkay) {
		currentIndex++;
		currentObject = collectionRef[currentIndex];
	      } else {
		// Clearing the cached element makes a later Current call throw instead of returning a
		// stale element.
		currentObject = null;
	      }
	      return moveOkay;
	    }

	    /// <summary>
	    /// The position is rewound before the size check, so the enumerator is reset even when the
	    /// check then throws.
	    /// </summary>
	    public void Reset() {
	      currentIndex = -1;
	      currentObject = null;
	      if (collectionRef.Count != currentSize) {
		throw new InvalidOperationException("Collection modified.");
	      }
	    }
	  
	    /// <summary>
	    /// Only resets managed state; the enumerator holds no native handle of its own to release.
	    /// </summary>
	    public void Dispose() {
		currentIndex = -1;
		currentObject = null;
	    }
	}

	public void Clear() {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_Clear(swigCPtr);
	  }

	public void Add(ButtonData x) {
	    // Passes the element's native handle, so the native side receives what the ButtonData
	    // wrapper points at; no pending-exception check follows this call.
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_Add(swigCPtr, ButtonData.getCPtr(x));
	  }

	private uint size() {
	    uint ret = NORSANEXToolKitPINVOKE.ButtonData_Vector_size(swigCPtr);
	    return ret;
	  }

	private uint capacity() {
	    uint ret = NORSANEXToolKitPINVOKE.ButtonData_Vector_capacity(swigCPtr);
	    return ret;
	  }

	private void reserve(uint n) {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_reserve(swigCPtr, n);
	  }

	/// <summary>
	/// Creates an empty native vector that this wrapper owns and deletes on Dispose.
	/// </summary>
	public ButtonData_Vector() : this(NORSANEXToolKitPINVOKE.new_ButtonData_Vector__SWIG_0(), true) {
	  }

	/// <summary>
	/// Builds a new owned native vector from other's handle; a null other passes a zero handle.
	/// </summary>
	public ButtonData_Vector(ButtonData_Vector other) : this(NORSANEXToolKitPINVOKE.new_ButtonData_Vector__SWIG_1(ButtonData_Vector.getCPtr(other)), true) {
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	/// <summary>
	/// The int capacity is handed to the native constructor as given; any native error is rethrown
	/// here.
	/// </summary>
	public ButtonData_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_ButtonData_Vector__SWIG_2(capacity), true) {
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	private ButtonData getitemcopy(int index) {
	    IntPtr cPtr = NORSANEXToolKitPINVOKE.ButtonData_Vector_getitemcopy(swigCPtr, index);
	    // The returned ButtonData wrapper does not own its pointer, so disposing it never frees
	    // the element; a zero pointer becomes null.
	    ButtonData ret = (cPtr == IntPtr.Zero) ? null : new ButtonData(cPtr, false);
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	private ButtonData getitem(int index) {
	    IntPtr cPtr = NORSANEXToolKitPINVOKE.ButtonData_Vector_getitem(swigCPtr, index);
	    // Same non-owning wrapping as getitemcopy; this is the path used by the indexer and the
	    // enumerator.
	    ButtonData ret = (cPtr == IntPtr.Zero) ? null : new ButtonData(cPtr, false);
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	private void setitem(int index, ButtonData val) {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_setitem(swigCPtr, index, ButtonData.getCPtr(val));
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	public void AddRange(ButtonData_Vector values) {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_AddRange(swigCPtr, ButtonData_Vector.getCPtr(values));
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	/// <summary>
	/// The returned vector owns its native memory, so it must be disposed separately from this one.
	/// </summary>
	public ButtonData_Vector GetRange(int index, int count) {
	    IntPtr cPtr = NORSANEXToolKitPINVOKE.ButtonData_Vector_GetRange(swigCPtr, index, count);
	    ButtonData_Vector ret = (cPtr == IntPtr.Zero) ? null : new ButtonData_Vector(cPtr, true);
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	public void Insert(int index, ButtonData x) {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_Insert(swigCPtr, index, ButtonData.getCPtr(x));
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	public void InsertRange(int index, ButtonData_Vector values) {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_InsertRange(swigCPtr, index, ButtonData_Vector.getCPtr(values));
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	public void RemoveAt(int index) {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_RemoveAt(swigCPtr, index);
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	public void RemoveRange(int index, int count) {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_RemoveRange(swigCPtr, index, count);
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	/// <summary>
	/// Static factory returning a new owned vector holding value count times.
	/// </summary>
	public static ButtonData_Vector Repeat(ButtonData value, int count) {
	    IntPtr cPtr = NORSANEXToolKitPINVOKE.ButtonData_Vector_Repeat(ButtonData.getCPtr(value), count);
	    ButtonData_Vector ret = (cPtr == IntPtr.Zero) ? null : new ButtonData_Vector(cPtr, true);
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	public void Reverse() {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_Reverse__SWIG_0(swigCPtr);
	  }

	public void Reverse(int index, int count) {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_Reverse__SWIG_1(swigCPtr, index, count);
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	public void SetRange(int index, ButtonData_Vector values) {
	    NORSANEXToolKitPINVOKE.ButtonData_Vector_SetRange(swigCPtr, index, ButtonData_Vector.getCPtr(values));
	    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
	  }

	/// <summary>
	/// Contains, IndexOf, LastIndexOf and Remove compare by the element's native handle, and none
	/// of them checks for a pending native exception.
	/// </summary>
	public bool Contains(ButtonData value) {
	    bool ret = NORSANEXToolKitPINVOKE.ButtonData_Vector_Contains(swigCPtr, ButtonData.getCPtr(value));
	    return ret;
	  }

	public int IndexOf(ButtonData value) {
	    int ret = NORSANEXToolKitPINVOKE.ButtonData_Vector_IndexOf(swigCPtr, ButtonData.getCPtr(value));
	    return ret;
	  }

	public int LastIndexOf(ButtonData value) {
	    int ret = NORSANEXToolKitPINVOKE.ButtonData_Vector_LastIndexOf(swigCPtr, ButtonData.getCPtr(value));
	    return ret;
	  }

	public bool Remove(ButtonData value) {
	    bool ret = NORSANEXToolKitPINVOKE.ButtonData_Vector_Remove(swigCPtr, ButtonData.getCPtr(value));
	    return ret;
	  }
}
}
