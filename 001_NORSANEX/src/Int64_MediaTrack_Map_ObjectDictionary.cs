/*
 * Wraps a native dictionary keyed by 64-bit integers with MediaTrack values, offered through named
 * methods instead of IDictionary. Each method forwards to a NORSANEXToolKitPINVOKE entry with the
 * handle in swigCPtr. Construction makes an empty native dictionary or copies one from an
 * Int64_MediaTrack_Map or another instance, and the new object owns its native memory. Lookups
 * return MediaTrack wrappers that do not own the track, while the iterator, key and value
 * accessors return wrappers marked as owning what the native call returned.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_MediaTrack_Map_ObjectDictionary : ObjectDictionaryBase<long, MediaTrack> , IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so Int64_MediaTrack_ObjectMap can clear it in its own Dispose before calling this
  /// one.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_MediaTrack_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_MediaTrack_Map_ObjectDictionary obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_MediaTrack_Map_ObjectDictionary() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock, the cleared ownership flag and the zeroed handle keep the native delete to one
    // call even when Dispose runs again from the finalizer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_MediaTrack_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Int64_MediaTrack_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_Int64_MediaTrack_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies from the IDictionary-style map; errors the native side flags during the copy are
  /// rethrown here.
  /// </summary>
  public Int64_MediaTrack_Map_ObjectDictionary(Int64_MediaTrack_Map d) : this(NORSANEXToolKitPINVOKE.new_Int64_MediaTrack_Map_ObjectDictionary__SWIG_1(Int64_MediaTrack_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_MediaTrack_Map_ObjectDictionary(Int64_MediaTrack_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_Int64_MediaTrack_Map_ObjectDictionary__SWIG_2(Int64_MediaTrack_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call makes a new native iterator, and the wrapper is marked as owning it.
  /// </summary>
  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  public Int64_Vector allKeys() {
    return new Int64_Vector(NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public MediaTrack_ObjectVector allValues() {
    return new MediaTrack_ObjectVector(NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  /// <summary>
  /// Returns the native count as ulong, unlike Int64_MediaTrack_Map.Count, which casts it to int.
  /// </summary>
  public ulong count() {
    return NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(long key) {
    return NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_keyExists(swigCPtr, key);
  }

  public MediaTrack objectForKey(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    // A null native pointer becomes null; otherwise the wrapper does not own the track.
    return (cPtr == IntPtr.Zero) ? null : new MediaTrack(cPtr, false);
  }

  /// <summary>
  /// Takes the value first and the key second, the reverse of Int64_MediaTrack_Map.Add; unlike the
  /// safe-pointer overload below, no pending-error check follows.
  /// </summary>
  public void setObjectForKey(MediaTrack arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, MediaTrack.getCPtr(arg0), key);
  }

  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__MediaTrack_p_t__type_t arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__MediaTrack_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(long key) {
    NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
  }

  /// <summary>
  /// Removes every key in the vector in one native call and rethrows any error the native side
  /// flags.
  /// </summary>
  public void removeObjectsForKeys(Int64_Vector keys) {
    NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, Int64_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Int64_MediaTrack_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
