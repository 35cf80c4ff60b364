/*
 * Wraps a native ordered sequence of CoreObject pointers and plugs it into
 * ObjectSequenceBase<CoreObject> by overriding count, objectAtIndex and addObject. It also adds
 * search, edit, resize, filter and iterator methods. Each member forwards to a
 * NORSANEXToolKitPINVOKE call on the held HandleRef. Positions are ulong. Objects are returned in
 * wrappers whose ownership flag is false, while iterators and index vectors come back in wrappers
 * created with ownership true.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class CoreObject_Vector_ObjectSequence : ObjectSequenceBase<CoreObject>, IDisposable {
  /// <summary>
  /// Native sequence address. It is zeroed on Dispose so later Dispose calls skip the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native sequence. It is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether this wrapper deletes it.
  /// </summary>
  internal CoreObject_Vector_ObjectSequence(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(CoreObject_Vector_ObjectSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native sequence if Dispose was never called explicitly.
  /// </summary>
  ~CoreObject_Vector_ObjectSequence() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the ownership test and the delete together when Dispose is called from more
    // than one place.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CoreObject_Vector_ObjectSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read from the native side on every access rather than cached.
  /// </summary>
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  /// <summary>
  /// Empty native sequence owned by this wrapper.
  /// </summary>
  public CoreObject_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_CoreObject_Vector_ObjectSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the sequence natively from the native vector behind s. Native errors are rethrown
  /// through the pending exception.
  /// </summary>
  public CoreObject_Vector_ObjectSequence(CoreObject_Vector s) : this(NORSANEXToolKitPINVOKE.new_CoreObject_Vector_ObjectSequence__SWIG_1(CoreObject_Vector.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native copy of another sequence. A null s is passed as a zero handle.
  /// </summary>
  public CoreObject_Vector_ObjectSequence(CoreObject_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_CoreObject_Vector_ObjectSequence__SWIG_2(CoreObject_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// begin and end return iterator wrappers created with ownership true, each over its own native
  /// iterator.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator(NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator(NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Const counterparts of begin and end, wrapped the same way.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__const_iterator(NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__const_iterator(NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Overrides the base count with the native element count.
  /// </summary>
  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(CoreObject o) {
    bool ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_containsObject(swigCPtr, CoreObject.getCPtr(o));
    return ret;
  }

  /// <summary>
  /// Returns the native position as ulong. Compare it with NotFound rather than with a signed
  /// sentinel.
  /// </summary>
  public ulong indexOfObject(CoreObject o) {
    ulong ret = NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_indexOfObject(swigCPtr, CoreObject.getCPtr(o));
    return ret;
  }

  /// <summary>
  /// The returned UInt64_Vector owns its native memory.
  /// </summary>
  public UInt64_Vector indexesOfObject(CoreObject o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_indexesOfObject(swigCPtr, CoreObject.getCPtr(o)), true);
    return ret;
  }

  /// <summary>
  /// Overrides the base element access. A zero native pointer becomes null.
  /// </summary>
  public override CoreObject objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    return (cPtr == IntPtr.Zero) ? null : new CoreObject(cPtr, false);
  }

  /// <summary>
  /// firstObject and lastObject return null when the native side gives a zero pointer.
  /// </summary>
  public CoreObject firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CoreObject(cPtr, false);
  }

  public CoreObject lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CoreObject(cPtr, false);
  }

  /// <summary>
  /// Overrides the base add. The object is passed by its native pointer, with null sent as zero.
  /// </summary>
  public override void addObject(CoreObject o) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_addObject(swigCPtr, CoreObject.getCPtr(o));
  }

  /// <summary>
  /// Returns the native iterator result wrapped with ownership true.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator removeObject(CoreObject o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator(NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_removeObject(swigCPtr, CoreObject.getCPtr(o)), true);
    return ret;
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  /// <summary>
  /// The object comes first and the position second, which is the reverse of the usual (index,
  /// item) order.
  /// </summary>
  public void insertObjectAtIndex(CoreObject o, ulong i) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, CoreObject.getCPtr(o), i);
  }

  /// <summary>
  /// Uses the same argument order as insertObjectAtIndex: object first, then position.
  /// </summary>
  public void replaceObjectAtIndex(CoreObject o, ulong i) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, CoreObject.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// The new size is passed to the native side unchanged.
  /// </summary>
  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  /// <summary>
  /// f is a native function wrapper taking a CoreObject pointer and returning bool. Errors raised
  /// natively are rethrown afterwards.
  /// </summary>
  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__Core__Object_pconstF_t f) {
    NORSANEXToolKitPINVOKE.CoreObject_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__Core__Object_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
