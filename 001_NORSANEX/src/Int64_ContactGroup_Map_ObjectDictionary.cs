/*
 * Wraps a native dictionary from long keys to ContactGroup objects, and each public method
 * forwards to a NORSANEXToolKitPINVOKE call on the handle in swigCPtr. The public constructors
 * create the native object and own it, while the internal constructor can wrap a borrowed pointer
 * by passing cMemoryOwn false. Dispose, called directly or by the finalizer, deletes the native
 * object only when it is owned and then zeroes the handle. Several calls check
 * SWIGPendingException afterwards so that a native error is rethrown as a managed exception.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_ContactGroup_Map_ObjectDictionary : ObjectDictionaryBase<long,ContactGroup>, IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive while a native call that uses the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag is true when this wrapper must delete the native object. Dispose clears it before
  /// deleting, so a second call cannot delete twice. It is protected so a derived wrapper's Dispose
  /// can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_ContactGroup_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call sends a null pointer
  /// rather than throwing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(Int64_ContactGroup_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_ContactGroup_Map_ObjectDictionary() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one at a time. After the first call the handle is
  /// zero and later calls skip the delete, but each call still suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_ContactGroup_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native dictionary and takes ownership of it.
  /// </summary>
  public Int64_ContactGroup_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_Int64_ContactGroup_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native dictionary from the pointer of d. A null d is sent as a zero handle,
  /// and any native error is rethrown here.
  /// </summary>
  public Int64_ContactGroup_Map_ObjectDictionary(Int64_ContactGroup_Map d) : this(NORSANEXToolKitPINVOKE.new_Int64_ContactGroup_Map_ObjectDictionary__SWIG_1(Int64_ContactGroup_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_ContactGroup_Map_ObjectDictionary(Int64_ContactGroup_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_Int64_ContactGroup_Map_ObjectDictionary__SWIG_2(Int64_ContactGroup_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The iterator wrappers returned by begin, end, cbegin and cend are created with ownership true,
  /// so each one manages its own native iterator.
  /// </summary>
  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactGroup_p_std__lessT_long_long_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactGroup_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactGroup_p_std__lessT_long_long_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactGroup_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactGroup_p_std__lessT_long_long_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactGroup_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactGroup_p_std__lessT_long_long_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactGroup_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  /// <summary>
  /// Returns a newly created, owned vector, so the caller must dispose it.
  /// </summary>
  public Int64_Vector allKeys() {
    return new Int64_Vector(NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public ContactGroup_ObjectVector allValues() {
    return new ContactGroup_ObjectVector(NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  /// <summary>
  /// The native count is returned as ulong, with no narrowing.
  /// </summary>
  public ulong count() {
    return NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(long key) {
    return NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_keyExists(swigCPtr, key);
  }

  /// <summary>
  /// A zero pointer yields null. Any other pointer is wrapped with ownership false, so the wrapper
  /// does not delete the object the dictionary still holds and should not outlive it.
  /// </summary>
  public ContactGroup objectForKey(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    return (cPtr == IntPtr.Zero) ? null : new ContactGroup(cPtr, false);
  }

  /// <summary>
  /// This overload passes the ContactGroup handle, which is zero for null, and it does not check
  /// for a pending native exception.
  /// </summary>
  public void setObjectForKey(ContactGroup arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, ContactGroup.getCPtr(arg0), key);
  }

  /// <summary>
  /// This overload takes a SafePointer wrapper and rethrows any pending native error.
  /// </summary>
  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__ContactGroup_p_t__type_t arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__ContactGroup_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(long key) {
    NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
  }

  /// <summary>
  /// A null keys vector is sent as a zero handle, and native errors are rethrown.
  /// </summary>
  public void removeObjectsForKeys(Int64_Vector keys) {
    NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, Int64_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Int64_ContactGroup_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
