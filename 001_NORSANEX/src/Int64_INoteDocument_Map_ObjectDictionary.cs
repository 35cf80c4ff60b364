/*
 * Exposes a native map from 64-bit keys to INoteDocument objects through a dictionary-style API.
 * Each method passes the held native pointer to a matching NORSANEXToolKitPINVOKE entry point and
 * wraps any returned pointer in a managed object. Whether this object must free the native map is
 * tracked by swigCMemOwn, and Dispose or the finalizer deletes it only when owned. Calls whose
 * native side can report an error check the pending exception afterwards and rethrow it in managed
 * code.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class Int64_INoteDocument_Map_ObjectDictionary : ObjectDictionaryBase< long, INoteDocument >, IDisposable {
  /// <summary>
  /// Handle to the native map. Dispose resets it to a zero handle, which is how a second Dispose
  /// knows there is nothing left to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this object must delete the native map. The internal constructor may pass false for
  /// maps owned elsewhere, and the derived map class clears it before calling base Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_INoteDocument_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native code receives a null pointer instead of the call
  /// failing with a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(Int64_INoteDocument_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_INoteDocument_Map_ObjectDictionary() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose and finalizer runs. Ownership is cleared before the
  /// native delete so a repeat call cannot free the map twice. Finalization is suppressed even when
  /// nothing was owned.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_INoteDocument_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor creates a new native map and takes ownership of it by passing true.
  /// </summary>
  public Int64_INoteDocument_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_Int64_INoteDocument_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new dictionary from a plain Int64_INoteDocument_Map. Any native error raised by that
  /// copy is rethrown here before the object can be used.
  /// </summary>
  public Int64_INoteDocument_Map_ObjectDictionary(Int64_INoteDocument_Map d) : this(NORSANEXToolKitPINVOKE.new_Int64_INoteDocument_Map_ObjectDictionary__SWIG_1(Int64_INoteDocument_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_INoteDocument_Map_ObjectDictionary(Int64_INoteDocument_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_Int64_INoteDocument_Map_ObjectDictionary__SWIG_2(Int64_INoteDocument_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Iterators returned by begin, end, cbegin and cend are owning wrappers around native iterator
  /// objects, so each must be disposed or left to finalization.
  /// </summary>
  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  /// <summary>
  /// allKeys and allValues return fresh owning vectors, not live views of the map.
  /// </summary>
  public Int64_Vector allKeys() {
    return new Int64_Vector(NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public INoteDocument_ObjectVector allValues() {
    return new INoteDocument_ObjectVector(NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  public ulong count() {
    return NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(long key) {
    return NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_keyExists(swigCPtr, key);
  }

  /// <summary>
  /// A zero pointer from the native lookup becomes null. Otherwise the wrapper is created with
  /// ownership false, so disposing it leaves the stored document alive.
  /// </summary>
  public INoteDocument objectForKey(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    return (cPtr == IntPtr.Zero) ? null : new INoteDocument(cPtr, false);
  }

  public void setObjectForKey(INoteDocument arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, INoteDocument.getCPtr(arg0), key);
  }

  /// <summary>
  /// Overload taking the native safe-pointer type. Unlike the raw-object overload, it checks for a
  /// pending native exception and rethrows it.
  /// </summary>
  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__INoteDocument_p_t__type_t arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__INoteDocument_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(long key) {
    NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
  }

  /// <summary>
  /// A null keys vector reaches native code as a null pointer through getCPtr. Any native error is
  /// rethrown after the call.
  /// </summary>
  public void removeObjectsForKeys(Int64_Vector keys) {
    NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, Int64_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Int64_INoteDocument_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
