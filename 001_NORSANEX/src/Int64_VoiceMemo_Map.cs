using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace NORSANEX
{

public class Int64_VoiceMemo_Map : IDisposable, IDictionary<long, VoiceMemo>
{
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Int64_VoiceMemo_Map(IntPtr cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Int64_VoiceMemo_Map obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Int64_VoiceMemo_Map() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_VoiceMemo_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public VoiceMemo this [long key] {
      get {
        return getitem(key);
      }
      set {
        setitem(key, value);
      }
    }

    public bool TryGetValue(long key, out VoiceMemo value) {
      if (this.ContainsKey(key)) {
        value = this[key];
        return true;
      } else {
        value = null;
        return false;
      }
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

    public ICollection<long> Keys { 
      get  {
        ICollection<long> keys = new List<long>();
        int size = this.Count;
        if (size > 0)	{
          IntPtr iter = create_iterator_begin();
          for (int i = 0; i < size; i++)	{
            keys.Add(get_next_key(iter));
          }
          destroy_iterator(iter);
        }
        return keys;
      }
    }

    public ICollection<VoiceMemo> Values {
      get {
        ICollection<VoiceMemo> vals = new List<VoiceMemo>();
        foreach (KeyValuePair<long, VoiceMemo> pair in this)	{
          vals.Add(pair.Value);
        }
        return vals;
      }
    }

    public void Add(KeyValuePair<long, VoiceMemo> item)
    {
      Add(item.Key, item.Value);
    }

    public bool Remove(KeyValuePair<long, VoiceMemo> item)
    {
      if (Contains(item))
        return Remove(item.Key);
      else
        return false;
    }

    public bool Contains(KeyValuePair<long, VoiceMemo> item)
    {
      if (this.ContainsKey(item.Key) && this[item.Key] == item.Value)
        return true;
      else
        return false;
    }

    public void CopyTo(KeyValuePair<long, VoiceMemo> [] array)
    {
      CopyTo(array, 0);
    }

    public void CopyTo(KeyValuePair<long, VoiceMemo> [] array, int arrayIndex)	{
      if (array == null)
        throw new ArgumentNullException("array");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (arrayIndex+this.Count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");

      IList<long> keyList = new List<long>(this.Keys);
      for (int i = 0; i < keyList.Count; i++) {
        long currentKey = keyList[i];
        array.SetValue(new KeyValuePair<long, VoiceMemo>(currentKey, this[currentKey]), arrayIndex+i);
      }
    }

    System.Collections.Generic.IEnumerator<KeyValuePair<long, VoiceMemo>> System.Collections.Generic.IEnumerable<KeyValuePair<long, VoiceMemo>>.GetEnumerator()	{
      return new Int64_VoiceMemo_MapEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()	{
      return new Int64_VoiceMemo_MapEnumerator(this);
    }

    public Int64_VoiceMemo_MapEnumerator GetEnumerator()	{
      return new Int64_VoiceMemo_MapEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Int64_VoiceMemo_MapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<long, VoiceMemo>>, IDisposable
    {
    private Int64_VoiceMemo_Map collectionRef;
    private IList<long> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public Int64_VoiceMemo_MapEnumerator(Int64_VoiceMemo_Map collection)
    {
      collectionRef = collection;
      keyCollection = new List<long>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<long, VoiceMemo> Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<long, VoiceMemo>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        long currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<long, VoiceMemo>(currentKey, collectionRef[currentKey]);
      }
      else
        currentObject = null;
      return moveOkay;
    }

    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public Int64_VoiceMemo_Map() : this(NORSANEXToolKitPINVOKE.new_Int64_VoiceMemo_Map__SWIG_0(), true) {
  }

  public Int64_VoiceMemo_Map(Int64_VoiceMemo_Map other) : this(NORSANEXToolKitPINVOKE.new_Int64_VoiceMemo_Map__SWIG_1(Int64_VoiceMemo_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_Clear(swigCPtr);
  }

  private VoiceMemo getitem(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_getitem(swigCPtr, key);
    VoiceMemo ret = (cPtr == IntPtr.Zero) ? null : new VoiceMemo(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(long key, VoiceMemo x) {
    NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_setitem(swigCPtr, key, VoiceMemo.getCPtr(x));
  }

  public bool ContainsKey(long key) {
    return NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_ContainsKey(swigCPtr, key);
  }

  public void Add(long key, VoiceMemo val) {
    NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_Add(swigCPtr, key, VoiceMemo.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(long key) {
    return NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_Remove(swigCPtr, key);
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_create_iterator_begin(swigCPtr);
  }

  private long get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.Int64_VoiceMemo_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
