/*
 * Wraps a native map from 64-bit integer keys to INoteDocument objects as a .NET IDictionary,
 * sending each lookup, insert, removal and size query through NORSANEXToolKitPINVOKE on swigCPtr.
 * Keys are gathered by walking a native iterator for exactly Count steps. The nested enumerator
 * copies those keys once, then looks up each value by key as it moves. Documents read out are new
 * wrappers with ownership false. Dispose and the finalizer delete the native map only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace NORSANEX
{

public class Int64_INoteDocument_Map : IDisposable, IDictionary<long, INoteDocument>
{
    /// <summary>
    /// Native map handle, set to IntPtr.Zero by Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native map. Dispose clears it first, so the delete
    /// happens at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn says whether Dispose deletes it.
    /// </summary>
    internal Int64_INoteDocument_Map(IntPtr cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Int64_INoteDocument_Map obj)
    {
        // Maps a null wrapper to a zero handle for native calls.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Int64_INoteDocument_Map() {
      Dispose();
    }

    /// <summary>
    /// Deletes only when the handle is nonzero and owned, then zeroes it and suppresses
    /// finalization, so repeated calls do nothing further.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_INoteDocument_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// A zero native pointer is read back as null; writes go through setitem.
    /// </summary>
    public INoteDocument this [long key] {
      get {
        return getitem(key);
      }
      set {
        setitem(key, value);
      }
    }

    /// <summary>
    /// Calls ContainsKey, then the indexer. A missing key gives a null value and false.
    /// </summary>
    public bool TryGetValue(long key, out INoteDocument value) {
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
        // Casts the unsigned native size to int for the IDictionary contract.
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
        // Returns a new list each time, detached from later map changes. The iterator is made only
        // when Count is above zero, stepped Count times and destroyed. For 4 entries: one create,
        // four get_next_key calls and one destroy.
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

    public ICollection<INoteDocument> Values {
      get {
        ICollection<INoteDocument> vals = new List<INoteDocument>();
        // Runs through the enumerator, one lookup per key. A size change mid-walk ends the loop
        // quietly.
        foreach (KeyValuePair<long, INoteDocument> pair in this)	{
          vals.Add(pair.Value);
        }
        return vals;
      }
    }

    public void Add(KeyValuePair<long, INoteDocument> item)
    {
      Add(item.Key, item.Value);
    }

    public bool Remove(KeyValuePair<long, INoteDocument> item)
    {
      // Removes the key only if Contains matches both key and value; otherwise it returns false.
      if (Contains(item))
        return Remove(item.Key);
      else
        return false;
    }

    public bool Contains(KeyValuePair<long, INoteDocument> item)
    {
      // Compares native pointers, and each read builds a new wrapper, yet matching native
      // documents still compare equal.
      if (this.ContainsKey(item.Key) && this[item.Key] == item.Value)
        return true;
      else
        return false;
    }

    public void CopyTo(KeyValuePair<long, INoteDocument> [] array)
    {
      CopyTo(array, 0);
    }

    public void CopyTo(KeyValuePair<long, INoteDocument> [] array, int arrayIndex)	{
      // Validates everything before writing anything. For example, arrayIndex 1 with Count 2 and
      // length 2 gives 3 > 2 and throws.
      if (array == null)
        throw new ArgumentNullException("array");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (arrayIndex+this.Count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");

      // Snapshots the keys, then writes each key and its looked-up value at arrayIndex+i.
      IList<long> keyList = new List<long>(this.Keys);
      for (int i = 0; i < keyList.Count; i++) {
        long currentKey = keyList[i];
        array.SetValue(new KeyValuePair<long, INoteDocument>(currentKey, this[currentKey]), arrayIndex+i);
      }
    }

    System.Collections.Generic.IEnumerator<KeyValuePair<long, INoteDocument>> System.Collections.Generic.IEnumerable<KeyValuePair<long, INoteDocument>>.GetEnumerator()	{
      return new Int64_INoteDocument_MapEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()	{
      return new Int64_INoteDocument_MapEnumerator(this);
    }

    /// <summary>
    /// Gives foreach the concrete enumerator; the explicit interface versions create the same type.
    /// </summary>
    public Int64_INoteDocument_MapEnumerator GetEnumerator()	{
      return new Int64_INoteDocument_MapEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Int64_INoteDocument_MapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<long, INoteDocument>>, IDisposable
    {
    private Int64_INoteDocument_Map collectionRef;
    /// <summary>
    /// Keys copied when the enumerator is made.
    /// </summary>
    private IList<long> keyCollection;
    /// <summary>
    /// Starts at -1 and goes back there on Reset and Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, or null once MoveNext has failed.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count when the enumerator was made, checked against the live Count on each move.
    /// </summary>
    private int currentSize;

    public Int64_INoteDocument_MapEnumerator(Int64_INoteDocument_Map collection)
    {
      collectionRef = collection;
      keyCollection = new List<long>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<long, INoteDocument> Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // Any read after MoveNext returned false hits this null check and throws.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<long, INoteDocument>)currentObject;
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
      // Moves only if another snapshot index exists and the live Count still matches currentSize.
      // A removal during the walk makes the next call return false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        long currentKey = keyCollection[currentIndex];
        // The value is read live, so it reflects any replacement made after the snapshot.
        currentObject = new KeyValuePair<long, INoteDocument>(currentKey, collectionRef[currentKey]);
      }
      else
        currentObject = null;
      return moveOkay;
    }

    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      // The state is rewound before this check, so it stays reset even if this throws.
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds; no native resource is held.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new, owned, empty native map.
  /// </summary>
  public Int64_INoteDocument_Map() : this(NORSANEXToolKitPINVOKE.new_Int64_INoteDocument_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other natively into a map this wrapper owns, and rethrows any pending native error.
  /// </summary>
  public Int64_INoteDocument_Map(Int64_INoteDocument_Map other) : this(NORSANEXToolKitPINVOKE.new_Int64_INoteDocument_Map__SWIG_1(Int64_INoteDocument_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_Clear(swigCPtr);
  }

  private INoteDocument getitem(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_getitem(swigCPtr, key);
    // Wrapped with ownership false, so disposing the result leaves the native document alone. The
    // exception check follows the wrapping.
    INoteDocument ret = (cPtr == IntPtr.Zero) ? null : new INoteDocument(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(long key, INoteDocument x) {
    NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_setitem(swigCPtr, key, INoteDocument.getCPtr(x));
  }

  public bool ContainsKey(long key) {
    return NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ContainsKey(swigCPtr, key);
  }

  public void Add(long key, INoteDocument val) {
    // Unlike the indexer setter, this rethrows a native error reported by the insert.
    NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_Add(swigCPtr, key, INoteDocument.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(long key) {
    return NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_Remove(swigCPtr, key);
  }

  /// <summary>
  /// The raw iterator calls behind Keys; each created iterator has to be passed to
  /// destroy_iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_create_iterator_begin(swigCPtr);
  }

  private long get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
