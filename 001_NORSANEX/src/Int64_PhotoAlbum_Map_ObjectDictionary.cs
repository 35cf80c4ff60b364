/*
 * Wraps a native map from 64-bit keys to PhotoAlbum objects and forwards every operation to a
 * native function in NORSANEXToolKitPINVOKE, together with its handle. An ownership flag decides
 * whether Dispose deletes the native object. Dispose runs under a lock and clears the handle, so
 * it acts at most once whether it is called explicitly or by the finalizer. Calls that can fail
 * natively are followed by a SWIGPendingException check that rethrows the native error. Values
 * read back are wrapped without ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_PhotoAlbum_Map_ObjectDictionary : ObjectDictionaryBase< long,PhotoAlbum > , IDisposable {
  /// <summary>
  /// Native handle. The wrapper is stored as the HandleRef's object so it is not collected while a
  /// native call that received the handle is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so the derived Int64_PhotoAlbum_ObjectMap can read and clear the same flag in its
  /// own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_PhotoAlbum_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null dictionary is turned into a zero handle, so callers can pass null through to native
  /// code.
  /// </summary>
  internal static HandleRef getCPtr(Int64_PhotoAlbum_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_PhotoAlbum_Map_ObjectDictionary() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native map only when this wrapper owns it. The handle is cleared whether or not it
  /// is owned, so later calls do no native work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_PhotoAlbum_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  new public SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__iterator begin() {
    // Returns a new native iterator wrapped with ownership true, so each returned object is
    // responsible for its own iterator.
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  new public SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_end(swigCPtr), true);
  }

  new public SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  new public SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  new public Int64_Vector allKeys() {
    // Each call returns a fresh Int64_Vector wrapper flagged as owning what the native call
    // produced, not a view kept in step with the map.
    return new Int64_Vector(NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  new public PhotoAlbum_ObjectVector allValues() {
    return new PhotoAlbum_ObjectVector(NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  new public ulong count() {
    return NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_count(swigCPtr);
  }

  new public bool keyExists(long key) {
    return NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_keyExists(swigCPtr, key);
  }

  new public PhotoAlbum objectForKey(long key) {
    // The native lookup pointer is checked against zero. Zero gives null, and any other pointer is
    // wrapped with ownership false.
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    return (cPtr == IntPtr.Zero) ? null : new PhotoAlbum(cPtr, false);
  }

  new public void setObjectForKey(PhotoAlbum arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, PhotoAlbum.getCPtr(arg0), key);
  }

  /// <summary>
  /// The safe-pointer overload checks for a native error after storing. The PhotoAlbum overload
  /// above does not.
  /// </summary>
  new public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__PhotoAlbum_p_t__type_t arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__PhotoAlbum_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  new public void removeObjectForKey(long key) {
    NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
  }

  new public void removeObjectsForKeys(Int64_Vector keys) {
    // Removes several keys in one native call. A pending native error from that call is rethrown
    // here.
    NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, Int64_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  new public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Int64_PhotoAlbum_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native dictionary owned by this wrapper.
  /// </summary>
  public Int64_PhotoAlbum_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_Int64_PhotoAlbum_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the native dictionary from an existing Int64_PhotoAlbum_Map. If the native side raised
  /// an error, it is thrown only after the handle has been stored.
  /// </summary>
  public Int64_PhotoAlbum_Map_ObjectDictionary(Int64_PhotoAlbum_Map d) : this(NORSANEXToolKitPINVOKE.new_Int64_PhotoAlbum_Map_ObjectDictionary__SWIG_1(Int64_PhotoAlbum_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_PhotoAlbum_Map_ObjectDictionary(Int64_PhotoAlbum_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_Int64_PhotoAlbum_Map_ObjectDictionary__SWIG_2(Int64_PhotoAlbum_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
