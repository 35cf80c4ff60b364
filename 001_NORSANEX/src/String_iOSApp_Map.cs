/*
 * Presents a native map from string keys to iOSApp objects as a .NET IDictionary, with each
 * operation forwarded as a NORSANEXToolKitPINVOKE call on the held pointer. Keys are collected
 * from a native iterator into a managed list. Enumeration and CopyTo use that key list and fetch
 * each value separately, so each read makes a new iOSApp wrapper. Most native calls are followed
 * by a check that rethrows a pending native exception, and Dispose deletes the native map only
 * when this wrapper owns it.
 */
namespace NORSANEX {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class String_iOSApp_Map : IDisposable, IDictionary<string, iOSApp> {
  /// <summary>
  /// Native map pointer; replaced by a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native map; the public constructors set it to true.
  /// </summary>
  protected bool swigCMemOwn;

  internal String_iOSApp_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native code gets a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(String_iOSApp_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_iOSApp_Map() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before deletion and the handle is zeroed, so a later call or the finalizer
  /// finds nothing to delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_iOSApp_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public iOSApp this[string key] {
    set {
	setitem(key, value);
    }
    get {
	return getitem(key);
    }    
  }

  /// <summary>
  /// An absent key gives false and a null value after a single native check; a present key costs a
  /// second native lookup.
  /// </summary>
  public bool TryGetValue(string key, out iOSApp value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  /// <summary>
  /// Casts the unsigned native size to int.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Returns a new List on each read. With 2 entries, one iterator is created, read twice and
  /// destroyed; with an empty map, no iterator is created.
  /// </summary>
  public ICollection<string> Keys {
    get {
	ICollection<string> keys = new List<string>();
	int    count = this.Count;
	if (count > 0) {
	  IntPtr iter = create_iterator_begin();
	  for (int i = 0; i < count; i++) {
	    keys.Add(get_next_key(iter));
	  }
	  destroy_iterator(iter);
	}
	return keys;
    }
  }

  /// <summary>
  /// Built through the enumerator, so each value is a separate native lookup.
  /// </summary>
  public ICollection<iOSApp> Values {
    get {
	ICollection<iOSApp> vals = new List<iOSApp>();
	foreach (KeyValuePair<string, iOSApp> pair in this) {
	  vals.Add(pair.Value);
	}
	return vals;
    }
  }

  public void Add(KeyValuePair<string, iOSApp> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// The key is removed only if the stored value matches the pair, per Contains.
  /// </summary>
  public bool Remove(KeyValuePair<String, iOSApp> item) {
    return Contains(item) && Remove(item.Key);
  }

  /// <summary>
  /// An absent key returns false before any value lookup.
  /// </summary>
  public bool Contains(KeyValuePair<string, iOSApp> item) {
    // Each lookup builds a fresh wrapper, so the native pointers are compared instead.
    if (!ContainsKey(item.Key)) return false;
    if (iOSApp.getCPtr(this[item.Key]).Handle == iOSApp.getCPtr(item.Value).Handle) return true;
    return false;
  }

  public void CopyTo(KeyValuePair<string, iOSApp>[] array) {
	CopyTo(array, 0);
  }

  /// <summary>
  /// Validates before writing: Count 2 with arrayIndex 0 needs an array of length at least 2, so a
  /// length-1 array throws and is left untouched.
  /// </summary>
  public void CopyTo(KeyValuePair<string, iOSApp>[] array, int arrayIndex) {
	if (array == null)
		throw new ArgumentNullException("array");
	if (arrayIndex < 0)
		throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
	if (array.Rank > 1)
		throw new ArgumentException("Multi dimensional array.", "array");
	if (arrayIndex+this.Count > array.Length)
		throw new ArgumentException("Number of elements to copy is too large.");

	var keyList = new List<string>(this.Keys);
	for (int i = 0; i < keyList.Count; i++) {
		String k = keyList[i];
		array.SetValue(new KeyValuePair<string, iOSApp>(k, this[k]), arrayIndex + i);
	}
  }
    
  IEnumerator<KeyValuePair<string, iOSApp>> IEnumerable<KeyValuePair<string, iOSApp>>.GetEnumerator() {
	return new String_iOSApp_MapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
	return new String_iOSApp_MapEnumerator(this);
  }

  public String_iOSApp_MapEnumerator GetEnumerator() {
	return new String_iOSApp_MapEnumerator(this);
  }

  /// <summary>
  /// Works on the key list and count captured at construction and looks up each value as it moves;
  /// a changed count makes MoveNext fail.
  /// </summary>
  public sealed class String_iOSApp_MapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<string, iOSApp>>, IDisposable {
		private String_iOSApp_Map collectionRef;
		private IList<string> keyCollection;
	    private int currentIndex;
	    /// <summary>
	    /// The boxed current pair, or null when no item is current.
	    /// </summary>
	    private object currentObject;
	    private int currentSize;

		public String_iOSApp_MapEnumerator(String_iOSApp_Map collection) {
			collectionRef = collection;
			keyCollection = new List<string>(collection.Keys);
			currentIndex = -1;
			currentObject = null;
			currentSize = collectionRef.Count;
		}

		// Type-safe iterator Current
		public KeyValuePair<string, iOSApp> Current {
			get {
				if (currentIndex == -1)
					throw new InvalidOperationException("Enumeration not started.");
				if (currentIndex > currentSize - 1)
					throw new InvalidOperationException("Enumeration finished.");
				if (currentObject == null)
					throw new InvalidOperationException("Collection modified.");
				return (KeyValuePair<string, iOSApp>)currentObject;
			}
		}

		// Type-unsafe IEnumerator.Current
		object System.Collections.IEnumerator.Current {
			get {
				return Current;
			}
		}

		/// <summary>
		/// Compares the live count with the snapshot on every call. With 1 key, the first call
		/// moves to index 0 and returns true, and the next returns false and clears the current
		/// item.
		/// </summary>
		public bool MoveNext() {
			int size = collectionRef.Count;
			bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
			if (moveOkay) {
				currentIndex++;
				string key = keyCollection[currentIndex];
				currentObject = new KeyValuePair<string, iOSApp>(key, collectionRef[key]);
				return moveOkay;
			} else {
				currentObject = null;
				return moveOkay;
			}
		}

		/// <summary>
		/// Clears the position first, then throws if the count has changed since construction.
		/// </summary>
		public void Reset() {
			currentIndex = -1;
			currentObject = null;
			if (collectionRef.Count != currentSize) {
				throw new InvalidOperationException("Collection modified.");
			}
		}

		/// <summary>
		/// Only resets the position; there is no native resource to free.
		/// </summary>
		public void Dispose() {
			currentIndex = -1;
			currentObject = null;
		}
    }

  /// <summary>
  /// Allocates an empty native map owned by this wrapper.
  /// </summary>
  public String_iOSApp_Map() : this(NORSANEXToolKitPINVOKE.new_String_iOSApp_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native map from other and rethrows any native error.
  /// </summary>
  public String_iOSApp_Map(String_iOSApp_Map other) : this(NORSANEXToolKitPINVOKE.new_String_iOSApp_Map__SWIG_1(String_iOSApp_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.String_iOSApp_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.String_iOSApp_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.String_iOSApp_Map_Clear(swigCPtr);
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a new iOSApp wrapper with ownership false, made on
  /// each call.
  /// </summary>
  private iOSApp getitem(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_iOSApp_Map_getitem(swigCPtr, key);
    iOSApp ret = (cPtr == IntPtr.Zero) ? null : new iOSApp(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, iOSApp x) {
    NORSANEXToolKitPINVOKE.String_iOSApp_Map_setitem(swigCPtr, key, iOSApp.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_iOSApp_Map_ContainsKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, iOSApp val) {
    NORSANEXToolKitPINVOKE.String_iOSApp_Map_Add(swigCPtr, key, iOSApp.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_iOSApp_Map_Remove(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The raw iterator returned must be released with destroy_iterator, as Keys does.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.String_iOSApp_Map_create_iterator_begin(swigCPtr);
  }

  private string get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.String_iOSApp_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.String_iOSApp_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
