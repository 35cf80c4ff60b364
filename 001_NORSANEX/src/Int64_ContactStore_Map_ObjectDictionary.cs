/*
 * Wraps a native dictionary from long keys to ContactStore objects, and each public method
 * forwards to a NORSANEXToolKitPINVOKE call on the handle in swigCPtr. The public constructors
 * create and own the native object, while the internal constructor can borrow a pointer when
 * cMemoryOwn is false. Dispose, called directly or by the finalizer, deletes the native object
 * only when it is owned, then zeroes the handle. Some calls check SWIGPendingException afterwards
 * and rethrow the native error as a managed exception.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_ContactStore_Map_ObjectDictionary : ObjectDictionaryBase<long,ContactStore>, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the garbage collector while a native call that uses
  /// the pointer is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag is true when this wrapper must delete the native object. It is cleared before
  /// deletion, so repeated Dispose calls delete at most once, and it is protected so the derived
  /// wrapper can clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_ContactStore_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a null argument reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Int64_ContactStore_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_ContactStore_Map_ObjectDictionary() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose calls. Once the handle is zero, later calls skip the delete but
  /// still suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_ContactStore_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native dictionary that this wrapper owns.
  /// </summary>
  public Int64_ContactStore_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_Int64_ContactStore_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native dictionary from the pointer of d, which is zero when d is null, and
  /// rethrows any native error.
  /// </summary>
  public Int64_ContactStore_Map_ObjectDictionary(Int64_ContactStore_Map d) : this(NORSANEXToolKitPINVOKE.new_Int64_ContactStore_Map_ObjectDictionary__SWIG_1(Int64_ContactStore_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_ContactStore_Map_ObjectDictionary(Int64_ContactStore_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_Int64_ContactStore_Map_ObjectDictionary__SWIG_2(Int64_ContactStore_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The iterator wrappers returned by begin, end, cbegin and cend are created with ownership true,
  /// so each one manages its own native iterator.
  /// </summary>
  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactStore_p_std__lessT_long_long_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactStore_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactStore_p_std__lessT_long_long_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactStore_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactStore_p_std__lessT_long_long_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactStore_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactStore_p_std__lessT_long_long_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__ContactStore_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  /// <summary>
  /// Returns a newly created, owned vector that the caller should dispose.
  /// </summary>
  public Int64_Vector allKeys() {
    return new Int64_Vector(NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public ContactStore_ObjectVector allValues() {
    return new ContactStore_ObjectVector(NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  /// <summary>
  /// The native count is returned as ulong, with no narrowing.
  /// </summary>
  public ulong count() {
    return NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(long key) {
    return NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_keyExists(swigCPtr, key);
  }

  /// <summary>
  /// A zero pointer gives null. Any other pointer is wrapped with ownership false, so the returned
  /// object depends on this dictionary keeping the native value alive.
  /// </summary>
  public ContactStore objectForKey(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    return (cPtr == IntPtr.Zero) ? null : new ContactStore(cPtr, false);
  }

  /// <summary>
  /// This overload passes the ContactStore handle, which is zero for null, and skips the pending
  /// error check.
  /// </summary>
  public void setObjectForKey(ContactStore arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, ContactStore.getCPtr(arg0), key);
  }

  /// <summary>
  /// This overload takes a SafePointer wrapper and rethrows any native error.
  /// </summary>
  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__ContactStore_p_t__type_t arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__ContactStore_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(long key) {
    NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
  }

  /// <summary>
  /// A null keys vector is sent as a zero handle, and native errors are rethrown.
  /// </summary>
  public void removeObjectsForKeys(Int64_Vector keys) {
    NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, Int64_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Int64_ContactStore_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
