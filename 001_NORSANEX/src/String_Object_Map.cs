namespace NORSANEX {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class String_Object_Map : IDisposable, IDictionary<string, CoreObject> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal String_Object_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_Object_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_Object_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Object_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CoreObject this[string key] {
    set {
	setitem(key, value);
    }
    get {
	return getitem(key);
    }    
  }

  public bool TryGetValue(string key, out CoreObject value) {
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

  public ICollection<CoreObject> Values {
    get {
	ICollection<CoreObject> vals = new List<CoreObject>();
	foreach (KeyValuePair<string, CoreObject> pair in this) {
	  vals.Add(pair.Value);
	}
	return vals;
    }
  }

  public void Add(KeyValuePair<string, CoreObject> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<String, CoreObject> item) {
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(KeyValuePair<string, CoreObject> item) {
    if (this.ContainsKey(item.Key) && this[item.Key] == item.Value) return true;
    return false;
  }

  public void CopyTo(KeyValuePair<string, CoreObject>[] array) {
	CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<string, CoreObject>[] array, int arrayIndex) {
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
		array.SetValue(new KeyValuePair<string, CoreObject>(k, this[k]), arrayIndex + i);
	}
  }
    
  IEnumerator<KeyValuePair<string, CoreObject>> IEnumerable<KeyValuePair<string, CoreObject>>.GetEnumerator() {
	return new String_Object_MapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
	return new String_Object_MapEnumerator(this);
  }

  public String_Object_MapEnumerator GetEnumerator() {
	return new String_Object_MapEnumerator(this);
  }

  public sealed class String_Object_MapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<string, CoreObject>>, IDisposable {
		private String_Object_Map collectionRef;
		private IList<string> keyCollection;
	    private int currentIndex;
	    private object currentObject;
	    private int currentSize;

		public String_Object_MapEnumerator(String_Object_Map collection) {
			collectionRef = collection;
			keyCollection = new List<string>(collection.Keys);
			currentIndex = -1;
			currentObject = null;
			currentSize = collectionRef.Count;
		}

		// Type-safe iterator Current
		public KeyValuePair<string, CoreObject> Current {
			get {
				if (currentIndex == -1)
					throw new InvalidOperationException("Enumeration not started.");
				if (currentIndex > currentSize - 1)
					throw new InvalidOperationException("Enumeration finished.");
				if (currentObject == null)
					throw new InvalidOperationException("Collection modified.");
				return (KeyValuePair<string, CoreObject>)currentObject;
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
				currentObject = new KeyValuePair<string, CoreObject>(key, collectionRef[key]);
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

  public String_Object_Map() : this(NORSANEXToolKitPINVOKE.new_String_Object_Map__SWIG_0(), true) {
  }

  public String_Object_Map(String_Object_Map other) : this(NORSANEXToolKitPINVOKE.new_String_Object_Map__SWIG_1(String_Object_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.String_Object_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.String_Object_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.String_Object_Map_Clear(swigCPtr);
  }

  private CoreObject getitem(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_Object_Map_getitem(swigCPtr, key);
    CoreObject ret = (cPtr == IntPtr.Zero) ? null : new CoreObject(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, CoreObject x) {
    NORSANEXToolKitPINVOKE.String_Object_Map_setitem(swigCPtr, key, CoreObject.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Object_Map_ContainsKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, CoreObject val) {
    NORSANEXToolKitPINVOKE.String_Object_Map_Add(swigCPtr, key, CoreObject.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Object_Map_Remove(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.String_Object_Map_create_iterator_begin(swigCPtr);
  }

  private string get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.String_Object_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.String_Object_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
