/*
 * Exposes a native map from 64-bit keys to MediaPlaylist objects through a dictionary-style API.
 * Each method forwards the held native pointer to a NORSANEXToolKitPINVOKE entry point and wraps
 * returned pointers in managed objects. The swigCMemOwn flag decides whether Dispose or the
 * finalizer deletes the native map. Calls that can fail natively check the pending exception
 * afterwards and rethrow it.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class Int64_MediaPlaylist_Map_ObjectDictionary : ObjectDictionaryBase< long, MediaPlaylist >, IDisposable {
  /// <summary>
  /// Native map handle. It is set to a zero handle once disposed, so a repeated Dispose does
  /// nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this object frees the native map. The derived map class clears it itself before
  /// delegating to this Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_MediaPlaylist_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Int64_MediaPlaylist_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_MediaPlaylist_Map_ObjectDictionary() {
    Dispose();
  }

  /// <summary>
  /// Locked so the finalizer and an explicit Dispose cannot both delete. Ownership is dropped
  /// before the delete call, and finalization is suppressed either way.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_MediaPlaylist_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Public constructors allocate a new native map and own it.
  /// </summary>
  public Int64_MediaPlaylist_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_Int64_MediaPlaylist_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies a plain Int64_MediaPlaylist_Map into a new native dictionary. A native error from the
  /// copy is rethrown here.
  /// </summary>
  public Int64_MediaPlaylist_Map_ObjectDictionary(Int64_MediaPlaylist_Map d) : this(NORSANEXToolKitPINVOKE.new_Int64_MediaPlaylist_Map_ObjectDictionary__SWIG_1(Int64_MediaPlaylist_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_MediaPlaylist_Map_ObjectDictionary(Int64_MediaPlaylist_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_Int64_MediaPlaylist_Map_ObjectDictionary__SWIG_2(Int64_MediaPlaylist_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each iterator accessor returns an owning wrapper around a separate native iterator, which must
  /// be disposed or finalized.
  /// </summary>
  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  /// <summary>
  /// allKeys and allValues build new owning vectors, so later map changes do not show in them.
  /// </summary>
  public Int64_Vector allKeys() {
    return new Int64_Vector(NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public MediaPlaylist_ObjectVector allValues() {
    return new MediaPlaylist_ObjectVector(NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  public ulong count() {
    return NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(long key) {
    return NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_keyExists(swigCPtr, key);
  }

  /// <summary>
  /// Returns null for a zero native pointer. Otherwise the wrapper does not own the playlist, so
  /// disposing it keeps the stored object alive.
  /// </summary>
  public MediaPlaylist objectForKey(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    return (cPtr == IntPtr.Zero) ? null : new MediaPlaylist(cPtr, false);
  }

  public void setObjectForKey(MediaPlaylist arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, MediaPlaylist.getCPtr(arg0), key);
  }

  /// <summary>
  /// Safe-pointer overload. Only this overload checks for and rethrows a pending native exception.
  /// </summary>
  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__MediaPlaylist_p_t__type_t arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__MediaPlaylist_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(long key) {
    NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
  }

  /// <summary>
  /// A null vector is passed on as a null pointer. Native errors are rethrown after the call.
  /// </summary>
  public void removeObjectsForKeys(Int64_Vector keys) {
    NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, Int64_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Int64_MediaPlaylist_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
