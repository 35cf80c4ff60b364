namespace NORSANEX {

public class SafariHistory_Vector_ObjectSequence : ObjectSequenceBase<SafariHistory>, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SafariHistory_Vector_ObjectSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Using HandleRef with this keeps the wrapper from being collected, and so finalized, while a
    // native call is still using the pointer.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SafariHistory_Vector_ObjectSequence obj) {
    // A null wrapper is passed to native code as a zero pointer instead of raising
    // NullReferenceException here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SafariHistory_Vector_ObjectSequence() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps a finalizer run and an explicit call from deleting the native list twice.
    // Ownership is cleared before the delete so that a second call skips it.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_SafariHistory_Vector_ObjectSequence(swigCPtr);
        }
        // The handle is zeroed even for a borrowed pointer, so later calls on this wrapper pass a
        // null pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called even when nothing was freed, so an explicit Dispose always takes the object out of
      // the finalizer queue.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_NotFound_get();
    } 
  }

  /// <summary>
  /// The new native list is owned by this wrapper and is freed by Dispose or the finalizer.
  /// </summary>
  public SafariHistory_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_SafariHistory_Vector_ObjectSequence__SWIG_0(), true) {
  }

  public SafariHistory_Vector_ObjectSequence(SafariHistory_Vector s) : this(NORSANEXToolKitPINVOKE.new_SafariHistory_Vector_ObjectSequence__SWIG_1(SafariHistory_Vector.getCPtr(s)), true) {
    // Native errors are queued during the call and rethrown here after it returns. Only the
    // constructors and filter check the queue.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SafariHistory_Vector_ObjectSequence(SafariHistory_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_SafariHistory_Vector_ObjectSequence__SWIG_2(SafariHistory_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator begin() {
    // The returned iterator wrapper owns its native iterator object.
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator(NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator end() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator(NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__const_iterator(NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__const_iterator cend() {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__const_iterator(NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_cend(swigCPtr), true);
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_count(swigCPtr);
  }

  public bool containsObject(SafariHistory o) {
    return NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_containsObject(swigCPtr, SafariHistory.getCPtr(o));
  }

  public ulong indexOfObject(SafariHistory o) {
    return NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_indexOfObject(swigCPtr, SafariHistory.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(SafariHistory o) {
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_indexesOfObject(swigCPtr, SafariHistory.getCPtr(o)), true);
  }

  public override SafariHistory objectAtIndex(ulong pos) {
    // The element wrapper is created without ownership, so disposing it never deletes the native
    // record. A zero pointer comes back as null.
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SafariHistory(cPtr, false);
  }

  public SafariHistory firstObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_firstObject(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SafariHistory(cPtr, false);
  }

  public SafariHistory lastObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_lastObject(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SafariHistory(cPtr, false);
  }

  public override void addObject(SafariHistory o) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_addObject(swigCPtr, SafariHistory.getCPtr(o));
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator removeObject(SafariHistory o) {
    return new SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator(NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_removeObject(swigCPtr, SafariHistory.getCPtr(o)), true);
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(SafariHistory o, ulong i) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, SafariHistory.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(SafariHistory o, ulong i) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, SafariHistory.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__SafariHistory_pconstF_t f) {
    NORSANEXToolKitPINVOKE.SafariHistory_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__SafariHistory_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
