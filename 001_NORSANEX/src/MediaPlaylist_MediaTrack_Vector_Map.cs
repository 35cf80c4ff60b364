/*
 * Presents a native map from MediaPlaylist to MediaTrack_Vector as an IDictionary. Lookups,
 * inserts and removals are each one native call. Keys are read by walking a native iterator from
 * create_iterator_begin through get_next_key to destroy_iterator. Values, CopyTo and enumeration
 * build on that key list and do one lookup per key. Wrappers handed out for keys and values do not
 * own native memory, while the map owns its native object when made by a public constructor.
 * Enumeration detects changes in size only, by comparing against a count captured at the start.
 */
namespace NORSANEX {

using System;
using System.Collections;
using System.Collections.Generic;

public class MediaPlaylist_MediaTrack_Vector_Map : IDisposable, IDictionary<MediaPlaylist, MediaTrack_Vector> {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes a snapshot of the keys and the count when created, then fetches each value from the live
  /// map as it moves.
  /// </summary>
  public sealed class MediaPlaylist_MediaTrack_Vector_MapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector>>, System.IDisposable {
        private MediaPlaylist_MediaTrack_Vector_Map collectionRef;
        private System.Collections.Generic.IList<MediaPlaylist> keyCollection;
        private int currentIndex;
        private object currentObject;
        private int currentSize;

        public MediaPlaylist_MediaTrack_Vector_MapEnumerator(MediaPlaylist_MediaTrack_Vector_Map collection) {
            collectionRef = collection;
            // Copying Keys here means that later inserts or removals do not show up in
            // keyCollection. The size comparison in MoveNext catches them instead.
            keyCollection = new System.Collections.Generic.List<MediaPlaylist>(collection.Keys);
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector> Current {
          get {
            // The checks run in order: before the first MoveNext, past the captured size, and
            // after a failed move, which has cleared currentObject.
            if (currentIndex == -1)
              throw new System.InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
              throw new System.InvalidOperationException("Enumeration finished.");
            if (currentObject == null)
              throw new System.InvalidOperationException("Collection modified.");
            return (System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector>)currentObject;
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
          // Example: with three keys, moves succeed for index 0, 1 and 2, and the fourth returns
          // false. If the map grows to four entries in the meantime, size no longer equals
          // currentSize and the next move returns false at once.
          bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
          if (moveOkay) {
            currentIndex++;
            MediaPlaylist key = keyCollection[currentIndex];
            // Each step does a native lookup by key, so the value reflects the map at that moment,
            // not at snapshot time.
            currentObject = new System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector>(key, collectionRef[key]);
          } else {
            currentObject = null;
          }
          return moveOkay;
        }

        public void Reset() {
          currentIndex = -1;
          currentObject = null;
          // The state is rewound before the size check, so even when Reset throws, the enumerator
          // is back at its start.
          if (collectionRef.Count != currentSize) {
            throw new System.InvalidOperationException("Collection modified.");
          }
        }

        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }

  internal MediaPlaylist_MediaTrack_Vector_Map(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(MediaPlaylist_MediaTrack_Vector_Map obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MediaPlaylist_MediaTrack_Vector_Map() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Frees the native map only when this wrapper owns it. The handle is cleared either way, so
      // any later call passes a zero handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_MediaPlaylist_MediaTrack_Vector_Map(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public MediaTrack_Vector this[MediaPlaylist key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  public bool TryGetValue(MediaPlaylist key, out MediaTrack_Vector value) {
    // Costs two native calls, ContainsKey and then getitem. A missing key gives false and a null
    // value without throwing.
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
      // The native size is unsigned and is cast to int to match the IDictionary contract.
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ICollection<MediaPlaylist> Keys {
    get {
      // An empty map returns an empty list without ever creating a native iterator.
      ICollection<MediaPlaylist> keyCollection = new System.Collections.Generic.List<MediaPlaylist>();
      int count = Count;
      if (count > 0) {
        IntPtr iter = create_iterator_begin();
        // Exactly Count keys are read and the iterator is destroyed afterwards. The list is a
        // fresh copy on each call, so editing it does not change the map.
        for (int i = 0; i < count; i++) {
          keyCollection.Add(get_next_key(iter));
        }
        destroy_iterator(iter);
      }
      return keyCollection;
    }
  }

  public ICollection<MediaTrack_Vector> Values {
    get {
      ICollection<MediaTrack_Vector> valueCollection = new System.Collections.Generic.List<MediaTrack_Vector>();
      // Goes through the enumerator, so it first builds a key snapshot and then does one native
      // lookup per value.
      foreach (System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector> pair in this) {
        valueCollection.Add(pair.Value);
      }
      return valueCollection;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector> item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector> item) {
    // The pair is removed only when its value is the same native vector as the stored one.
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector> item) {
    // Compares native addresses rather than contents. A MediaTrack_Vector with the same tracks but
    // a different native object does not match.
    if (this.ContainsKey(item.Key) && MediaTrack_Vector.getCPtr(this[item.Key]).Handle == MediaTrack_Vector.getCPtr(item.Value).Handle) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector>[] array, int arrayIndex) {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    // Example: Count 3, arrayIndex 3 and an array of length 5 need slots 3 to 5, which is 6 in
    // all, so this throws before anything is written.
    if (arrayIndex+this.Count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");

    // The keys are captured once, and each value is then fetched by its own lookup while copying.
    System.Collections.Generic.IList<MediaPlaylist> keyList = new System.Collections.Generic.List<MediaPlaylist>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      MediaPlaylist currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<MediaPlaylist, MediaTrack_Vector>>.GetEnumerator() {
    return new MediaPlaylist_MediaTrack_Vector_MapEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MediaPlaylist_MediaTrack_Vector_MapEnumerator(this);
  }

  public MediaPlaylist_MediaTrack_Vector_MapEnumerator GetEnumerator() {
    return new MediaPlaylist_MediaTrack_Vector_MapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.

  public MediaPlaylist_MediaTrack_Vector_Map() : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist_MediaTrack_Vector_Map__SWIG_0(), true) {
  }

  public MediaPlaylist_MediaTrack_Vector_Map(MediaPlaylist_MediaTrack_Vector_Map other) : this(NORSANEXToolKitPINVOKE.new_MediaPlaylist_MediaTrack_Vector_Map__SWIG_1(MediaPlaylist_MediaTrack_Vector_Map.getCPtr(other)), true) {
    // A failed native copy raises the pending exception here.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_size(swigCPtr);
  }

  public bool empty() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_empty(swigCPtr);
  }

  public void Clear() {
    NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_Clear(swigCPtr);
  }

  private MediaTrack_Vector getitem(MediaPlaylist key) {
    // The wrapper does not own the vector, so disposing it leaves the entry in the map intact.
    // Errors from the native lookup surface as managed exceptions.
    MediaTrack_Vector ret = new MediaTrack_Vector(NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_getitem(swigCPtr, MediaPlaylist.getCPtr(key)), false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(MediaPlaylist key, MediaTrack_Vector x) {
    // Backs the indexer setter. Native failures are rethrown as managed exceptions.
    NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_setitem(swigCPtr, MediaPlaylist.getCPtr(key), MediaTrack_Vector.getCPtr(x));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(MediaPlaylist key) {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_ContainsKey(swigCPtr, MediaPlaylist.getCPtr(key));
  }

  public void Add(MediaPlaylist key, MediaTrack_Vector val) {
    // Uses a native entry point separate from setitem. Any native error comes back as a managed
    // exception.
    NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_Add(swigCPtr, MediaPlaylist.getCPtr(key), MediaTrack_Vector.getCPtr(val));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(MediaPlaylist key) {
    // Returns the native result directly, with no pending-exception check.
    return NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_Remove(swigCPtr, MediaPlaylist.getCPtr(key));
  }

  private IntPtr create_iterator_begin() {
    return NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_create_iterator_begin(swigCPtr);
  }

  private MediaPlaylist get_next_key(IntPtr swigiterator) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_get_next_key(swigCPtr, swigiterator);
    // Keys come back as non-owning wrappers, and a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new MediaPlaylist(cPtr, false);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    // Keys pairs each create_iterator_begin with one call here once its loop is done.
    NORSANEXToolKitPINVOKE.MediaPlaylist_MediaTrack_Vector_Map_destroy_iterator(swigCPtr, swigiterator);
  }
}

}
