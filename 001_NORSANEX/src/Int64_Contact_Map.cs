/*
 * Wraps a native map from 64-bit integer keys to INoteDocument-free Contact objects as a .NET
 * IDictionary, forwarding every lookup, insert, removal and size query through
 * NORSANEXToolKitPINVOKE on the handle in swigCPtr. Listing keys walks a native iterator for
 * exactly Count steps. The nested enumerator snapshots those keys once and then fetches each value
 * by key as it advances. Contacts read out come back as new wrappers created with ownership false.
 * The native map is deleted by Dispose or the finalizer only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace NORSANEX
{

public class Int64_Contact_Map : IDisposable, IDictionary<long, Contact>
{
    /// <summary>
    /// Native map handle; it holds IntPtr.Zero once Dispose has run.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native map. Dispose clears it before deleting, so the
    /// delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
    /// public constructors pass true for a map they have just created.
    /// </summary>
    internal Int64_Contact_Map(IntPtr cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Int64_Contact_Map obj)
    {
        // A null wrapper becomes a zero handle, so it can still be passed to native calls.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Int64_Contact_Map() {
      Dispose();
    }

    /// <summary>
    /// Deletes only when the handle is nonzero and owned, then zeroes the handle and suppresses
    /// finalization, so a second call or a later finalizer does nothing more. A non-owning wrapper
    /// only drops its handle.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_Contact_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The getter returns null when the native lookup yields a zero pointer. The setter goes
    /// through setitem.
    /// </summary>
    public Contact this [long key] {
      get {
        return getitem(key);
      }
      set {
        setitem(key, value);
      }
    }

    /// <summary>
    /// Makes two native calls, ContainsKey and then the indexer. With an absent key, value is set
    /// to null and the result is false.
    /// </summary>
    public bool TryGetValue(long key, out Contact value) {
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
        // The native size is an unsigned count, cast here to int for the IDictionary contract.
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
        // Builds a new list on each call, so later changes to the map do not show up in it. A
        // native iterator is created only when Count is above zero, advanced exactly Count times
        // and then destroyed. For 3 entries that is one create, three get_next_key calls and one
        // destroy, and keys arrive in native iteration order.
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

    public ICollection<Contact> Values {
      get {
        ICollection<Contact> vals = new List<Contact>();
        // Goes through the enumerator, so each value costs one lookup by key. If the size changes
        // during the walk, the loop ends early without throwing.
        foreach (KeyValuePair<long, Contact> pair in this)	{
          vals.Add(pair.Value);
        }
        return vals;
      }
    }

    public void Add(KeyValuePair<long, Contact> item)
    {
      Add(item.Key, item.Value);
    }

    public bool Remove(KeyValuePair<long, Contact> item)
    {
      // Removes only when Contains matches both key and value; otherwise it returns false and
      // leaves the map as it was.
      if (Contains(item))
        return Remove(item.Key);
      else
        return false;
    }

    public bool Contains(KeyValuePair<long, Contact> item)
    {
      // Compares native pointers, and getitem builds a new wrapper on each read, yet two
      // wrappers for the same native contact count as equal.
      if (this.ContainsKey(item.Key) && this[item.Key] == item.Value)
        return true;
      else
        return false;
    }

    public void CopyTo(KeyValuePair<long, Contact> [] array)
    {
      CopyTo(array, 0);
    }

    public void CopyTo(KeyValuePair<long, Contact> [] array, int arrayIndex)	{
      // All checks run before anything is written, so a throw leaves the array untouched. For
      // example, Count 3 with arrayIndex 2 and length 4 gives 5 > 4 and throws.
      if (array == null)
        throw new ArgumentNullException("array");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (arrayIndex+this.Count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");

      // Takes the key snapshot first, then fetches each value by key and stores it at
      // arrayIndex+i.
      IList<long> keyList = new List<long>(this.Keys);
      for (int i = 0; i < keyList.Count; i++) {
        long currentKey = keyList[i];
        array.SetValue(new KeyValuePair<long, Contact>(currentKey, this[currentKey]), arrayIndex+i);
      }
    }

    System.Collections.Generic.IEnumerator<KeyValuePair<long, Contact>> System.Collections.Generic.IEnumerable<KeyValuePair<long, Contact>>.GetEnumerator()	{
      return new Int64_Contact_MapEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()	{
      return new Int64_Contact_MapEnumerator(this);
    }

    /// <summary>
    /// Returns the concrete enumerator type, so foreach on this class uses it directly. The two
    /// explicit interface methods above build the same enumerator.
    /// </summary>
    public Int64_Contact_MapEnumerator GetEnumerator()	{
      return new Int64_Contact_MapEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Int64_Contact_MapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<KeyValuePair<long, Contact>>, IDisposable
    {
    private Int64_Contact_Map collectionRef;
    /// <summary>
    /// Copy of the keys taken at construction; MoveNext indexes into it.
    /// </summary>
    private IList<long> keyCollection;
    /// <summary>
    /// -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed current pair, or null after MoveNext has returned false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared with the live Count to detect insertions or removals.
    /// </summary>
    private int currentSize;

    public Int64_Contact_MapEnumerator(Int64_Contact_Map collection)
    {
      collectionRef = collection;
      // Reads Keys here, so the native iterator is fully used and destroyed before enumeration
      // starts.
      keyCollection = new List<long>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<long, Contact> Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // MoveNext leaves currentObject null whenever it returns false, so reading Current after
        // that throws here.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<long, Contact>)currentObject;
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
      // Advances only while a next index exists and the live Count still equals the count at
      // creation. With 2 entries, the first two calls succeed and the third returns false. An
      // insertion mid-walk makes the next call return false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        long currentKey = keyCollection[currentIndex];
        // Fetches the value live by key, so a value replaced after the snapshot is the one seen.
        currentObject = new KeyValuePair<long, Contact>(currentKey, collectionRef[currentKey]);
      }
      else
        currentObject = null;
      return moveOkay;
    }

    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      // The index is rewound before the size check, so the enumerator is reset even when this
      // throws.
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new empty native map that this wrapper owns.
  /// </summary>
  public Int64_Contact_Map() : this(NORSANEXToolKitPINVOKE.new_Int64_Contact_Map__SWIG_0(), true) {
  }

  /// <summary>
  /// Makes a native copy of other that this wrapper owns, and rethrows any error reported by native
  /// code.
  /// </summary>
  public Int64_Contact_Map(Int64_Contact_Map other) : this(NORSANEXToolKitPINVOKE.new_Int64_Contact_Map__SWIG_1(Int64_Contact_Map.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.Int64_Contact_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.Int64_Contact_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.Int64_Contact_Map_Clear(swigCPtr);
  }

  private Contact getitem(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_Contact_Map_getitem(swigCPtr, key);
    // The wrapper is built with ownership false, so disposing it does not delete the native
    // contact. The pending-exception check runs after the wrapper is built.
    Contact ret = (cPtr == IntPtr.Zero) ? null : new Contact(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(long key, Contact x) {
    NORSANEXToolKitPINVOKE.Int64_Contact_Map_setitem(swigCPtr, key, Contact.getCPtr(x));
  }

  public bool ContainsKey(long key) {
    return NORSANEXToolKitPINVOKE.Int64_Contact_Map_ContainsKey(swigCPtr, key);
  }

  public void Add(long key, Contact val) {
    // Unlike the indexer setter, this checks for a pending native exception afterwards and
    // rethrows it.
    NORSANEXToolKitPINVOKE.Int64_Contact_Map_Add(swigCPtr, key, Contact.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(long key) {
    return NORSANEXToolKitPINVOKE.Int64_Contact_Map_Remove(swigCPtr, key);
  }

  /// <summary>
  /// The raw native iterators used by Keys; each one from create_iterator_begin must later go to
  /// destroy_iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.Int64_Contact_Map_create_iterator_begin(swigCPtr);
  }

  private long get_next_key(IntPtr swigiterator) {
    return NORSANEXToolKitPINVOKE.Int64_Contact_Map_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    NORSANEXToolKitPINVOKE.Int64_Contact_Map_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
