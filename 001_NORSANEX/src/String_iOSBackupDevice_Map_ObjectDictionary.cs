/*
 * Presents a native string-keyed dictionary of iOSBackupDevice objects through
 * ObjectDictionaryBase<string,iOSBackupDevice>, forwarding each operation to
 * NORSANEXToolKitPINVOKE with the pointer held in swigCPtr. Operations given a key, a value or a
 * source dictionary check SWIGPendingException afterwards and rethrow what the native side
 * recorded. Count, removeAllObjects and the iterator and collection accessors return without that
 * check. Whether Dispose deletes the native dictionary depends on swigCMemOwn, which the public
 * constructors set to true and Dispose clears before the delete.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_iOSBackupDevice_Map_ObjectDictionary : ObjectDictionaryBase<string,iOSBackupDevice>, IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable for the duration of each native call; Dispose zeroes it, so later
  /// getCPtr calls hand out a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; String_iOSBackupDevice_ObjectMap reads and clears it in its overriding
  /// Dispose.
  /// </summary>
  protected bool swigCMemOwn;
    
  internal String_iOSBackupDevice_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null wrappers become a zero handle, so the constructors taking another map can pass null down
  /// as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(String_iOSBackupDevice_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_iOSBackupDevice_Map_ObjectDictionary() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Together with the lock, the zero-handle check means a second call, direct or from the
      // finalizer, neither deletes again nor touches native code.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_iOSBackupDevice_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public String_iOSBackupDevice_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_String_iOSBackupDevice_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies from a String_iOSBackupDevice_Map; the chained constructor takes ownership before any
  /// recorded native error is rethrown.
  /// </summary>
  public String_iOSBackupDevice_Map_ObjectDictionary(String_iOSBackupDevice_Map d) : this(NORSANEXToolKitPINVOKE.new_String_iOSBackupDevice_Map_ObjectDictionary__SWIG_1(String_iOSBackupDevice_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String_iOSBackupDevice_Map_ObjectDictionary(String_iOSBackupDevice_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_String_iOSBackupDevice_Map_ObjectDictionary__SWIG_2(String_iOSBackupDevice_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new iterator wrapper marked as owning its native iterator; end, cbegin and cend do
  /// the same.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  public String_Vector allKeys() {
    return new String_Vector(NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  /// <summary>
  /// Each call produces a fresh, owned vector of values from the native side.
  /// </summary>
  public iOSBackupDevice_ObjectVector allValues() {
    return new iOSBackupDevice_ObjectVector(NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  public ulong count() {
    return NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_keyExists(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public iOSBackupDevice objectForKey(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    // A zero pointer from the native lookup yields null; any other pointer is wrapped with
    // ownership false, leaving the stored device with the dictionary.
    iOSBackupDevice ret = (cPtr == IntPtr.Zero) ? null : new iOSBackupDevice(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null device is passed as a zero pointer, and any native failure surfaces only through the
  /// pending-exception check.
  /// </summary>
  public void setObjectForKey(iOSBackupDevice arg0, string key) {
    NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, iOSBackupDevice.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload for the native safe-pointer type; its raw handle is passed as is.
  /// </summary>
  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__iOSBackupDevice_p_t__type_t arg0, string key) {
    NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__iOSBackupDevice_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(string key) {
    NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectsForKeys(String_Vector keys) {
    NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, String_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other mutators, this call is not followed by a pending-exception check.
  /// </summary>
  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.String_iOSBackupDevice_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
