/*
 * Presents a native vector of Book pointers as a managed IList<Book>. Every member forwards
 * swigCPtr to a native function. Elements read back are wrapped as non-owning Book objects, while
 * the vectors returned by GetRange and Repeat are wrapped as owning ones. The nested enumerator
 * records Count when it is created and reads each item through the indexer, so every step makes a
 * native call. Size and capacity are unsigned on the native side and are cast to int here, and
 * capacity changes go through reserve after a range check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

  public class Book_Vector : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<Book> {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native vector; it is protected so subclasses can read
    /// and clear it.
    /// </summary>
    protected bool swigCMemOwn;

    internal Book_Vector(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Book_Vector obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Book_Vector() {
      Dispose();
    }

    /// <summary>
    /// Deletes the native vector at most once, because the flag is cleared before the delete;
    /// repeated calls and the finalizer then only zero the handle.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Book_Vector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// foreach casts each element to Book, so a collection holding any other type throws
    /// InvalidCastException. Elements are appended in the collection's order with Add.
    /// </summary>
    public Book_Vector(global::System.Collections.ICollection c) : this() {
      if (c == null)
        throw new global::System.ArgumentNullException("c");
      foreach (Book element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Both interface enumerators return the same type-safe enumerator as the public GetEnumerator.
    /// </summary>
    global::System.Collections.Generic.IEnumerator<Book> global::System.Collections.Generic.IEnumerable<Book>.GetEnumerator() {
      return new Book_VectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Book_VectorEnumerator(this);
    }

    /// <summary>
    /// This public overload lets foreach bind to the concrete enumerator type directly instead of
    /// the interface.
    /// </summary>
    public Book_VectorEnumerator GetEnumerator() {
      return new Book_VectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Book_VectorEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::System.Collections.Generic.IEnumerator<Book> {
      private Book_Vector collectionRef;
      /// <summary>
      /// -1 means before the first element; MoveNext advances it only when a move succeeds.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the last element read; it is null after a failed MoveNext, a Reset or a Dispose, and
      /// Current treats null as an error.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction; any later difference from it stops MoveNext and makes
      /// Reset throw.
      /// </summary>
      private int currentSize;

      public Book_VectorEnumerator(Book_Vector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Book Current {
        // The checks run in order: not started, past the end, then no current element. After
        // MoveNext returns false the index stays on the last element. With 3 elements it stays at
        // 2, 2 > 2 is false, and the null currentObject gives the third message.
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (Book)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Reads the live Count on every call. With 3 elements, the first three calls set
      /// currentIndex to 0, 1 and 2 and fetch each item; the fourth finds 3 &lt; 3 false and
      /// returns false. A size change since construction also returns false rather than throwing.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// The position is reset before the live size is compared with the snapshot, so even when
      /// this throws, the enumerator is already back before the first element.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only rewinds the enumerator; collectionRef and the snapshot stay, and the native vector is
      /// not freed here.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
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

    /// <summary>
    /// Each read returns a new non-owning Book wrapper, or null when the native pointer is zero.
    /// </summary>
    public Book this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The setter rejects values below the current size. The int and uint comparison widens both to
    /// long, so with 5 elements setting 3 or -1 throws, while setting 10 reserves room for 10.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// The native size is unsigned and is cast to int here.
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

    /// <summary>
    /// array must be at least Count long, otherwise the range check in the four-argument overload
    /// throws ArgumentException.
    /// </summary>
    public void CopyTo(Book[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Book[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Every argument is validated before anything is copied, so a failed check leaves array
    /// untouched. With Count 3, index 1 and count 2 pass because 1+2 is not above 3, and elements 1
    /// and 2 land in array[arrayIndex] and array[arrayIndex+1].
    /// </summary>
    public void CopyTo(int index, Book[] array, int arrayIndex, int count) {
      if (array == null)
        throw new System.ArgumentNullException("array");
      if (index < 0)
        throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new System.ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }
    /// <summary>
    /// Creates and owns an empty native vector; the other public constructors chain through it or
    /// through the internal one.
    /// </summary>
    public Book_Vector() : this(NORSANEXToolKitPINVOKE.new_Book_Vector__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds a separate native vector from other; a null other is passed as a zero pointer.
    /// </summary>
    public Book_Vector(Book_Vector other) : this(NORSANEXToolKitPINVOKE.new_Book_Vector__SWIG_1(Book_Vector.getCPtr(other)), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public Book_Vector(int capacity) : this(NORSANEXToolKitPINVOKE.new_Book_Vector__SWIG_2(capacity), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned Book does not own its native object, so disposing it never deletes a vector
    /// element.
    /// </summary>
    private Book getitemcopy(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Book_Vector_getitemcopy(swigCPtr, index);
      Book ret = (cPtr == global::System.IntPtr.Zero) ? null : new Book(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private Book getitem(int index) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Book_Vector_getitem(swigCPtr, index);
      Book ret = (cPtr == global::System.IntPtr.Zero) ? null : new Book(cPtr, false);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, Book val) {
      NORSANEXToolKitPINVOKE.Book_Vector_setitem(swigCPtr, index, Book.getCPtr(val));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(Book_Vector values) {
      NORSANEXToolKitPINVOKE.Book_Vector_AddRange(swigCPtr, Book_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is a new native vector owned by the returned wrapper, so disposing that wrapper
    /// frees it; a zero native pointer becomes null.
    /// </summary>
    public Book_Vector GetRange(int index, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Book_Vector_GetRange(swigCPtr, index, count);
      Book_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Book_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, Book x) {
      NORSANEXToolKitPINVOKE.Book_Vector_Insert(swigCPtr, index, Book.getCPtr(x));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, Book_Vector values) {
      NORSANEXToolKitPINVOKE.Book_Vector_InsertRange(swigCPtr, index, Book_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      NORSANEXToolKitPINVOKE.Book_Vector_RemoveAt(swigCPtr, index);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      NORSANEXToolKitPINVOKE.Book_Vector_RemoveRange(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The same Book handle is passed once with count. The resulting vector is owned by the
    /// returned wrapper.
    /// </summary>
    public static Book_Vector Repeat(Book value, int count) {
      global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Book_Vector_Repeat(Book.getCPtr(value), count);
      Book_Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Book_Vector(cPtr, true);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      NORSANEXToolKitPINVOKE.Book_Vector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      NORSANEXToolKitPINVOKE.Book_Vector_Reverse__SWIG_1(swigCPtr, index, count);
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, Book_Vector values) {
      NORSANEXToolKitPINVOKE.Book_Vector_SetRange(swigCPtr, index, Book_Vector.getCPtr(values));
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This lookup and the ones below pass the Book's native handle, so a null Book becomes a zero
    /// pointer.
    /// </summary>
    public bool Contains(Book value) {
      bool ret = NORSANEXToolKitPINVOKE.Book_Vector_Contains(swigCPtr, Book.getCPtr(value));
      return ret;
    }

    public int IndexOf(Book value) {
      int ret = NORSANEXToolKitPINVOKE.Book_Vector_IndexOf(swigCPtr, Book.getCPtr(value));
      return ret;
    }

    public int LastIndexOf(Book value) {
      int ret = NORSANEXToolKitPINVOKE.Book_Vector_LastIndexOf(swigCPtr, Book.getCPtr(value));
      return ret;
    }

    public bool Remove(Book value) {
      bool ret = NORSANEXToolKitPINVOKE.Book_Vector_Remove(swigCPtr, Book.getCPtr(value));
      return ret;
    }

    public void Clear() {
      NORSANEXToolKitPINVOKE.Book_Vector_Clear(swigCPtr);
    }

    /// <summary>
    /// Appends the Book's native handle at the end; a null Book becomes a zero pointer.
    /// </summary>
    public void Add(Book x) {
      NORSANEXToolKitPINVOKE.Book_Vector_Add(swigCPtr, Book.getCPtr(x));
    }

    /// <summary>
    /// size, capacity and reserve are private helpers behind the Count and Capacity properties.
    /// </summary>
    private uint size() {
      uint ret = NORSANEXToolKitPINVOKE.Book_Vector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = NORSANEXToolKitPINVOKE.Book_Vector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      NORSANEXToolKitPINVOKE.Book_Vector_reserve(swigCPtr, n);
    }

  }

}
