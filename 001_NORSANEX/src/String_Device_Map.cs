/*
 * Wraps a native map from string keys to Device objects behind the .NET IDictionary interface.
 * Each operation is forwarded as a NORSANEXToolKitPINVOKE call on the held native pointer. Keys
 * are read by walking a native iterator into a managed list. Enumeration and CopyTo both work from
 * such a key snapshot and fetch each value with a separate native lookup, so every value read
 * yields a new Device wrapper. After most native calls, a pending exception recorded by the native
 * layer is rethrown here, and Dispose frees the native map only when this wrapper owns it.
 */
namespace NORSANEX {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class String_Device_Map : IDisposable, IDictionary<string, Device> {
  /// <summary>
  /// Native map pointer; replaced by a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map; the public constructors pass true, while
  /// the internal one takes the flag from its caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal String_Device_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null map yields a zero handle, so native calls receive a null pointer rather than failing
  /// here with a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(String_Device_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_Device_Map() {
    Dispose();
  }

  /// <summary>
  /// Idempotent under the lock: the ownership flag is cleared before the native delete, so a second
  /// call, including the finalizer's, deletes nothing. The handle is zeroed even for a map this
  /// wrapper doesn't own.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Device_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Device this[string key] {
    set {
	setitem(key, value);
    }
    get {
	return getitem(key);
    }    
  }

  /// <summary>
  /// Makes two native calls, a key check and then a lookup; an absent key gives false and a null
  /// value.
  /// </summary>
  public bool TryGetValue(string key, out Device value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  /// <summary>
  /// The native size is unsigned and is cast to int here.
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
  /// Builds a new List on every read. The native iterator is created only when the count is
  /// positive, advanced exactly Count times, then destroyed: with 3 entries that is one create, 3
  /// get_next_key calls and one destroy, and with 0 entries no iterator is made.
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
  /// Goes through the enumerator, so each value costs one native lookup and arrives as a new
  /// wrapper.
  /// </summary>
  public ICollection<Device> Values {
    get {
	ICollection<Device> vals = new List<Device>();
	foreach (KeyValuePair<string, Device> pair in this) {
	  vals.Add(pair.Value);
	}
	return vals;
    }
  }

  public void Add(KeyValuePair<string, Device> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Short-circuits: the key is removed only when Contains holds for the whole pair, so an entry
  /// with the same key but another value stays.
  /// </summary>
  public bool Remove(KeyValuePair<String, Device> item) {
    return Contains(item) && Remove(item.Key);
  }

  /// <summary>
  /// The key check runs first, so no lookup is made for an absent key.
  /// </summary>
  public bool Contains(KeyValuePair<string, Device> item) {
    // Compares native pointers; getitem builds a new Device wrapper on every read, yet this is
    // true for a wrapper of the same native device.
    if (this.ContainsKey(item.Key) && this[item.Key] == item.Value) return true;
    return false;
  }

  public void CopyTo(KeyValuePair<string, Device>[] array) {
	CopyTo(array, 0);
  }

  /// <summary>
  /// All checks run before any write. With Count 3, an array of length 4 and arrayIndex 2, 2+3 = 5
  /// &gt; 4 throws and nothing is copied. Otherwise the pairs are written in key-snapshot order,
  /// starting at arrayIndex.
  /// </summary>
  public void CopyTo(KeyValuePair<string, Device>[] array, int arrayIndex) {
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
		array.SetValue(new KeyValuePair<string, Device>(k, this[k]), arrayIndex + i);
	}
  }
    
  IEnumerator<KeyValuePair<string, Device>> IEnumerable<KeyValuePair<string, Device>>.GetEnumerator() {
	return new String_Device_MapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
	return new String_Device_MapEnumerator(this);
  }

  public String_Device_MapEnumerator GetEnumerator() {
	return new String_Device_MapEnumerator(this);
  }

  /// <summary>
  /// Iterates over a snapshot of the keys and of the count taken at construction, looking up each
  /// value by key as it advances; a change in the map's count ends the iteration.
  /// </summary>
  public sealed class String_Device_MapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<string, Device>>, IDisposable {
		private String_Device_Map collectionRef;
		private IList<string> keyCollection;
	    private int currentIndex;
	    /// <summary>
	    /// Holds the boxed current pair, or null when there is no current item, which Current
	    /// treats as an error.
	    /// </summary>
	    private object currentObject;
	    private int currentSize;

		public String_Device_MapEnumerator(String_Device_Map collection) {
			collectionRef = collection;
			keyCollection = new List<string>(collection.Keys);
			currentIndex = -1;
			currentObject = null;
			currentSize = collectionRef.Count;
		}

		// Type-safe iterator Current
		public KeyValuePair<string, Device> Current {
			get {
				if (currentIndex == -1)
					throw new InvalidOperationException("Enumeration not started.");
				if (currentIndex > currentSize - 1)
					throw new InvalidOperationException("Enumeration finished.");
				if (currentObject == null)
					throw new InvalidOperationException("Collection modified.");
				return (KeyValuePair<string, Device>)currentObject;
			}
		}

		// Type-unsafe IEnumerator.Current
		object System.Collections.IEnumerator.Current {
			get {
				return Current;
			}
		}

		/// <summary>
		/// Re-reads the native count on every step, and the move fails if it differs from the
		/// snapshot. For example, with 2 keys the first two calls move to index 0 and then 1 and
		/// return true, and the third returns false and clears the current item.
		/// </summary>
		public bool MoveNext() {
			int size = collectionRef.Count;
			bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
			if (moveOkay) {
				currentIndex++;
				string key = keyCollection[currentIndex];
				currentObject = new KeyValuePair<string, Device>(key, collectionRef[key]);
				return moveOkay;
			} else {
				currentObject = null;
				return moveOkay;
			}
		}

		/// <summary>
		/// The position is cleared before the count check, so even when this throws, the enumerator
		/// is back before the first item.
		/// </summary>
		public void Reset() {
			currentIndex = -1;
			currentObject = null;
			if (collectionRef.Count != currentSize) {
				throw new InvalidOperationException("Collection modified.");
			}
		}

		/// <summary>
		/// Holds no native resource, so this only clears the position.
		/// </summary>
		public void Dispose() {
			currentIndex = -1;
			currentObject = null;
		}
    }

  /// <summary>
  /// Allocates a new, empty native map owned by this wrapper.
  /// </summary>
  public String_Device_Map() : this(NORSANEXToolKitPINVOKE.new_String_Device_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a new owned native map from other; an error reported by the native side is rethrown
  /// after construction.
  /// </summary>
  public String_Device_Map(String_Device_Map other) : this(NORSANEXToolKitPINVOKE.new_String_Device_Map__SWIG_1(String_Device_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.String_Device_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.String_Device_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.String_Device_Map_Clear(swigCPtr);
  }

  /// <summary>
  /// A zero native pointer gives null; otherwise a new Device wrapper is made on each call, with
  /// cMemoryOwn false.
  /// </summary>
  private Device getitem(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_Device_Map_getitem(swigCPtr, key);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, Device x) {
    NORSANEXToolKitPINVOKE.String_Device_Map_setitem(swigCPtr, key, Device.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Device_Map_ContainsKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, Device val) {
    NORSANEXToolKitPINVOKE.String_Device_Map_Add(swigCPtr, key, Device.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Device_Map_Remove(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a raw native iterator that must later be passed to destroy_iterator; Keys is the
  /// caller that pairs the two.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.String_Device_Map_create_iterator_begin(swigCPtr);
  }

  private string get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.String_Device_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.String_Device_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
