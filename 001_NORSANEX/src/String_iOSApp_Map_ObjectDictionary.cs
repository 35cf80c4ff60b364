/*
 * Wraps a native string-keyed dictionary of iOSApp objects as an
 * ObjectDictionaryBase<string,iOSApp>, keeping the native pointer in swigCPtr and forwarding every
 * operation to NORSANEXToolKitPINVOKE. Calls that take a key, a value or a source object check
 * SWIGPendingException afterwards and rethrow what the native side recorded. Count,
 * removeAllObjects and the iterator and collection accessors return without that check. The
 * swigCMemOwn flag decides whether Dispose, called directly or from the finalizer, deletes the
 * native dictionary, and the public constructors always set it to true.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_iOSApp_Map_ObjectDictionary : ObjectDictionaryBase<string,iOSApp>, IDisposable {
  /// <summary>
  /// Passing this as the HandleRef wrapper keeps the object reachable while a native call uses the
  /// pointer; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native dictionary; String_iOSApp_ObjectMap clears it in
  /// its own Dispose before calling this class's Dispose.
  /// </summary>
  protected bool swigCMemOwn;
    
  internal String_iOSApp_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers such as the copy constructor pass a null
  /// pointer to native code instead of dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(String_iOSApp_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_iOSApp_Map_ObjectDictionary() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete and the handle is zeroed after it, so any later
      // Dispose, direct or from the finalizer, goes straight to GC.SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_iOSApp_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public String_iOSApp_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_String_iOSApp_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// The native copy is made from the map's pointer, and any native error is rethrown only after
  /// the chained constructor has set up the owning wrapper.
  /// </summary>
  public String_iOSApp_Map_ObjectDictionary(String_iOSApp_Map d) : this(NORSANEXToolKitPINVOKE.new_String_iOSApp_Map_ObjectDictionary__SWIG_1(String_iOSApp_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String_iOSApp_Map_ObjectDictionary(String_iOSApp_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_String_iOSApp_Map_ObjectDictionary__SWIG_2(String_iOSApp_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new iterator wrapper and passes true as its ownership flag.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  /// <summary>
  /// Every call asks the native side for a fresh key vector and wraps it with ownership, so
  /// repeated calls give separate vectors.
  /// </summary>
  public String_Vector allKeys() {
    return new String_Vector(NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public iOSApp_ObjectVector allValues() {
    return new iOSApp_ObjectVector(NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  public ulong count() {
    return NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_keyExists(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public iOSApp objectForKey(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    // A zero pointer becomes null; otherwise the wrapper is made with ownership false, so it does
    // not claim the iOSApp stored in the dictionary.
    iOSApp ret = (cPtr == IntPtr.Zero) ? null : new iOSApp(cPtr, false);
    // The check comes after the wrapper is built, so a recorded native error still throws and the
    // wrapper is discarded.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObjectForKey(iOSApp arg0, string key) {
    NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, iOSApp.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload for the native safe-pointer type; only its raw handle crosses to the native call.
  /// </summary>
  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__iOSApp_p_t__type_t arg0, string key) {
    NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__iOSApp_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(string key) {
    NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectsForKeys(String_Vector keys) {
    NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, String_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.String_iOSApp_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
