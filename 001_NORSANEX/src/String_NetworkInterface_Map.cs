namespace NORSANEX {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class String_NetworkInterface_Map : IDisposable, IDictionary<string, NetworkInterface> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal String_NetworkInterface_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_NetworkInterface_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_NetworkInterface_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_NetworkInterface_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NetworkInterface this[string key] {
    set {
	setitem(key, value);
    }
    get {
	return getitem(key);
    }    
  }

  public bool TryGetValue(string key, out NetworkInterface value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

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

  public ICollection<NetworkInterface> Values {
    get {
	ICollection<NetworkInterface> vals = new List<NetworkInterface>();
	foreach (KeyValuePair<string, NetworkInterface> pair in this) {
	  vals.Add(pair.Value);
	}
	return vals;
    }
  }

  public void Add(KeyValuePair<string, NetworkInterface> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<String, NetworkInterface> item) {
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(KeyValuePair<string, NetworkInterface> item) {
    if (this.ContainsKey(item.Key) && NetworkInterface.getCPtr(this[item.Key]).Handle == NetworkInterface.getCPtr(item.Value).Handle) return true;
    return false;
  }

  public void CopyTo(KeyValuePair<string, NetworkInterface>[] array) {
	CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<string, NetworkInterface>[] array, int arrayIndex) {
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
		array.SetValue(new KeyValuePair<string, NetworkInterface>(k, this[k]), arrayIndex + i);
	}
  }
    
  IEnumerator<KeyValuePair<string, NetworkInterface>> IEnumerable<KeyValuePair<string, NetworkInterface>>.GetEnumerator() {
	return new String_NetworkInterface_MapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
	return new String_NetworkInterface_MapEnumerator(this);
  }

  public String_NetworkInterface_MapEnumerator GetEnumerator() {
	return new String_NetworkInterface_MapEnumerator(this);
  }

  public sealed class String_NetworkInterface_MapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<string, NetworkInterface>>, IDisposable {
		private String_NetworkInterface_Map collectionRef;
		private IList<string> keyCollection;
	    private int currentIndex;
	    private object currentObject;
	    private int currentSize;

		public String_NetworkInterface_MapEnumerator(String_NetworkInterface_Map collection) {
			collectionRef = collection;
			keyCollection = new List<string>(collection.Keys);
			currentIndex = -1;
			currentObject = null;
			currentSize = collectionRef.Count;
		}

		// Type-safe iterator Current
		public KeyValuePair<string, NetworkInterface> Current {
			get {
				if (currentIndex == -1)
					throw new InvalidOperationException("Enumeration not started.");
				if (currentIndex > currentSize - 1)
					throw new InvalidOperationException("Enumeration finished.");
				if (currentObject == null)
					throw new InvalidOperationException("Collection modified.");
				return (KeyValuePair<string, NetworkInterface>)currentObject;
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
			bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
			if (moveOkay) {
				currentIndex++;
				string key = keyCollection[currentIndex];
				currentObject = new KeyValuePair<string, NetworkInterface>(key, collectionRef[key]);
				return moveOkay;
			} else {
				currentObject = null;
				return moveOkay;
			}
		}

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

  public String_NetworkInterface_Map() : this(NORSANEXToolKitPINVOKE.new_String_NetworkInterface_Map__SWIG_0(), true) {
  }

  public String_NetworkInterface_Map(String_NetworkInterface_Map other) : this(NORSANEXToolKitPINVOKE.new_String_NetworkInterface_Map__SWIG_1(String_NetworkInterface_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_Clear(swigCPtr);
  }

  private NetworkInterface getitem(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_getitem(swigCPtr, key);
    NetworkInterface ret = (cPtr == IntPtr.Zero) ? null : new NetworkInterface(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, NetworkInterface x) {
    NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_setitem(swigCPtr, key, NetworkInterface.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_ContainsKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, NetworkInterface val) {
    NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_Add(swigCPtr, key, NetworkInterface.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_Remove(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_create_iterator_begin(swigCPtr);
  }

  private string get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.String_NetworkInterface_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
