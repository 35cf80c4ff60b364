namespace NORSANEX {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class String_String_Map : IDisposable, IDictionary<string, string> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal String_String_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_String_Map obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_String_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_String_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string this[string key] {
    set {
	setitem(key, value);
    }
    get {
	return getitem(key);
    }    
  }

  public bool TryGetValue(string key, out string value) {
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

  public ICollection<string> Values {
    get {
	ICollection<string> vals = new List<string>();
	foreach (KeyValuePair<string, string> pair in this) {
	  vals.Add(pair.Value);
	}
	return vals;
    }
  }

  public void Add(KeyValuePair<string, string> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair<String, string> item) {
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(KeyValuePair<string, string> item) {
    if (this.ContainsKey(item.Key) && this[item.Key] == item.Value) return true;
    return false;
  }

  public void CopyTo(KeyValuePair<string, string>[] array) {
	CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex) {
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
		array.SetValue(new KeyValuePair<string, string>(k, this[k]), arrayIndex + i);
	}
  }
    
  IEnumerator<KeyValuePair<string, string>> IEnumerable<KeyValuePair<string, string>>.GetEnumerator() {
	return new String_String_MapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
	return new String_String_MapEnumerator(this);
  }

  public String_String_MapEnumerator GetEnumerator() {
	return new String_String_MapEnumerator(this);
  }

  public sealed class String_String_MapEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<string, string>>, IDisposable {
		private String_String_Map collectionRef;
		private IList<string> keyCollection;
	    private int currentIndex;
	    private object currentObject;
	    private int currentSize;

		public String_String_MapEnumerator(String_String_Map collection) {
			collectionRef = collection;
			keyCollection = new List<string>(collection.Keys);
			currentIndex = -1;
			currentObject = null;
			currentSize = collectionRef.Count;
		}

		// Type-safe iterator Current
		public KeyValuePair<string, string> Current {
			get {
				if (currentIndex == -1)
					throw new InvalidOperationException("Enumeration not started.");
				if (currentIndex > currentSize - 1)
					throw new InvalidOperationException("Enumeration finished.");
				if (currentObject == null)
					throw new InvalidOperationException("Collection modified.");
				return (KeyValuePair<string, string>)currentObject;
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
				currentObject = new KeyValuePair<string, string>(key, collectionRef[key]);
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

  public String_String_Map() : this(NORSANEXToolKitPINVOKE.new_String_String_Map__SWIG_0(), true) {
  }

  public String_String_Map(String_String_Map other) : this(NORSANEXToolKitPINVOKE.new_String_String_Map__SWIG_1(String_String_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.String_String_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.String_String_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.String_String_Map_Clear(swigCPtr);
  }

  private string getitem(string key) {
    string ret = NORSANEXToolKitPINVOKE.String_String_Map_getitem(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, string x) {
    NORSANEXToolKitPINVOKE.String_String_Map_setitem(swigCPtr, key, x);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_String_Map_ContainsKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, string val) {
    NORSANEXToolKitPINVOKE.String_String_Map_Add(swigCPtr, key, val);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_String_Map_Remove(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.String_String_Map_create_iterator_begin(swigCPtr);
  }

  private string get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.String_String_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.String_String_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
