/*
 * Wraps a native vector of object pointers so managed code can count, search, read and edit it,
 * passing the held native pointer to a matching entry point on NORSANEXToolKitPINVOKE for every
 * operation. The public constructors create a new native vector that this wrapper owns and deletes
 * in Dispose or the finalizer. Elements handed back by the read members are wrapped without
 * ownership, so disposing them leaves the native element alive.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class BasicObject_ObjectVector : ObjectVectorBase<BasicObject>, IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable for the length of each
  /// native call; set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector; borrowed pointers given to the
  /// internal constructor with false are never deleted here.
  /// </summary>
  protected bool swigCMemOwn;

  internal BasicObject_ObjectVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasicObject_ObjectVector obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BasicObject_ObjectVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the ownership flag before the delete and zeroing the handle afterward make any
    // repeated Dispose call skip the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_BasicObject_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ulong NotFound {
    get {
      return NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_NotFound_get();
    } 
  }

  public BasicObject_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_BasicObject_ObjectVector__SWIG_0(), true) {
  }

  public BasicObject_ObjectVector(SWIGTYPE_p_std__vectorT_NORSANEX__Object_p_t vector) : this(NORSANEXToolKitPINVOKE.new_BasicObject_ObjectVector__SWIG_1(SWIGTYPE_p_std__vectorT_NORSANEX__Object_p_t.getCPtr(vector)), true) {
    // A native failure during construction is recorded as pending instead of thrown; this check
    // rethrows it as a managed exception before the object is used.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public BasicObject_ObjectVector(BasicObject_ObjectVector objectVector) : this(NORSANEXToolKitPINVOKE.new_BasicObject_ObjectVector__SWIG_2(BasicObject_ObjectVector.getCPtr(objectVector)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong count() {
    return NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_count(swigCPtr);
  }

  public bool containsObject(BasicObject o) {
    return NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_containsObject(swigCPtr, NORSANEX.BasicObject.getCPtr(o));
  }

  public ulong indexOfObject(BasicObject o) {
    return NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_indexOfObject(swigCPtr, NORSANEX.BasicObject.getCPtr(o));
  }

  public UInt64_Vector indexesOfObject(BasicObject o) {
    // The returned index vector is created with ownership true, so disposing it frees its native
    // memory.
    return new UInt64_Vector(NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_indexesOfObject(swigCPtr, NORSANEX.BasicObject.getCPtr(o)), true);
  }

  public override NORSANEX.BasicObject objectAtIndex(ulong pos) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_objectAtIndex(swigCPtr, pos);
    // A zero pointer becomes null; any other pointer is wrapped with ownership false, so disposing
    // the returned object does not delete the element.
    return (cPtr == IntPtr.Zero) ? null : new BasicObject(cPtr, false);
  }

  public NORSANEX.BasicObject firstObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_firstObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BasicObject(cPtr, false);
  }

  public NORSANEX.BasicObject lastObject() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_lastObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BasicObject(cPtr, false);
  }

  public override void addObject(BasicObject o) {
    NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_addObject(swigCPtr, NORSANEX.BasicObject.getCPtr(o));
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(BasicObject o, ulong i) {
    NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_insertObjectAtIndex(swigCPtr, NORSANEX.BasicObject.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(BasicObject o, ulong i) {
    NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_replaceObjectAtIndex(swigCPtr, NORSANEX.BasicObject.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.BasicObject_ObjectVector_resize(swigCPtr, size);
  }
}

}
