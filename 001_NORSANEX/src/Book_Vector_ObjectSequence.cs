/*
 * Wraps a native ordered sequence of Book pointers with object-style operations: add, insert,
 * replace, remove, and search by object or index. It can be created empty, or from a Book_Vector
 * or another sequence, and each member forwards swigCPtr to one native function. Books handed back
 * are non-owning wrappers, or null for a zero pointer. Iterator and index-vector results own their
 * native memory. It derives from ObjectSequenceBase<Book> and overrides count, objectAtIndex and
 * addObject.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Book_Vector_ObjectSequence : ObjectSequenceBase<Book>, IDisposable {
  /// <summary>
  /// Handle typed as this class; Book_ObjectVector keeps its own handle to the same native object.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Shared ownership flag. Book_ObjectVector clears it in its Dispose before calling this one, so
  /// the native object is deleted only once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Book_Vector_ObjectSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Book_Vector_ObjectSequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Book_Vector_ObjectSequence() {
    Dispose();
  }
  /// <summary>
  /// Read from the native side on every access; nothing is cached.
  /// </summary>
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  public Book_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_Book_Vector_ObjectSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// A null argument is passed as a zero pointer, and any native error is rethrown here.
  /// </summary>
  public Book_Vector_ObjectSequence(Book_Vector s) : this(NORSANEXToolKitPINVOKE.new_Book_Vector_ObjectSequence__SWIG_1(Book_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Book_Vector_ObjectSequence(Book_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_Book_Vector_ObjectSequence__SWIG_2(Book_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper around a native iterator, and the same holds for end,
  /// cbegin and cend.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__iterator(NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__iterator(NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__const_iterator(NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__const_iterator(NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(Book o) {
    bool ret = NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_containsObject(swigCPtr, Book.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(Book o) {
    ulong ret = NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_indexOfObject(swigCPtr, Book.getCPtr(o));
    return ret;
  }

  /// <summary>
  /// The indexes come back in a UInt64_Vector that owns its native memory.
  /// </summary>
  public UInt64_Vector indexesOfObject(Book o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_indexesOfObject(swigCPtr, Book.getCPtr(o)), true);
    return ret;
  }

  /// <summary>
  /// pos is unsigned, so a negative index cannot be passed. The result does not own the element.
  /// </summary>
  public override Book objectAtIndex(ulong pos) {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    Book ret = (cPtr == global::System.IntPtr.Zero) ? null : new Book(cPtr, false);
    return ret;
  }

  public Book firstObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_firstObject(swigCPtr);
    Book ret = (cPtr == global::System.IntPtr.Zero) ? null : new Book(cPtr, false);
    return ret;
  }

  public Book lastObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_lastObject(swigCPtr);
    Book ret = (cPtr == global::System.IntPtr.Zero) ? null : new Book(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Book_ObjectVector's IEnumerable constructor calls this for each book it receives.
  /// </summary>
  public override void addObject(Book o) {
    NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_addObject(swigCPtr, Book.getCPtr(o));
  }

  /// <summary>
  /// Returns an owning wrapper around a native iterator rather than a success flag.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__iterator removeObject(Book o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t__iterator(NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_removeObject(swigCPtr, Book.getCPtr(o)), true);
    return ret;
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  /// <summary>
  /// The arguments come as object then index, the reverse of the order in Book_Vector.Insert.
  /// </summary>
  public void insertObjectAtIndex(Book o, ulong i) {
    NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, Book.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(Book o, ulong i) {
    NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, Book.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  /// <summary>
  /// Only the handle of the native function object f is passed; a native error raised while
  /// filtering is rethrown here.
  /// </summary>
  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__Book_pconstF_t f) {
    NORSANEXToolKitPINVOKE.Book_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__Book_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Deletes only when owned, and the flag is cleared first, so a derived Dispose followed by this
  /// one, or the finalizer, cannot delete twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_Book_Vector_ObjectSequence(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

}

}
