/*
 * Wraps a native string-keyed dictionary of Caller entries behind a managed handle and routes
 * every call through NORSANEXToolKitPINVOKE with the stored HandleRef. The public constructors
 * chain into the internal one, which fixes the native pointer and the ownership flag that Dispose
 * and the finalizer later read. Operations that may fail natively check SWIGPendingException
 * afterwards and rethrow the recorded error in managed code.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class String_Caller_Map_ObjectDictionary : ObjectDictionaryBase<string,Caller> , IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper alive for the duration of each native call. Dispose replaces
  /// it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native dictionary on Dispose. String_Caller_ObjectMap
  /// clears it before delegating to this class's Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal String_Caller_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_Caller_Map_ObjectDictionary obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_Caller_Map_ObjectDictionary() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes explicit and finalizer-driven disposal. The delete happens only while
    // both the handle is non-zero and the wrapper owns it, which rules out a double delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Caller_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public String_Caller_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_String_Caller_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native dictionary from a String_Caller_Map. A null map is passed as a zero
  /// pointer, and a recorded native error is thrown after construction.
  /// </summary>
  public String_Caller_Map_ObjectDictionary(String_Caller_Map d) : this(NORSANEXToolKitPINVOKE.new_String_Caller_Map_ObjectDictionary__SWIG_1(String_Caller_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String_Caller_Map_ObjectDictionary(String_Caller_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_String_Caller_Map_ObjectDictionary__SWIG_2(String_Caller_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// begin, end, cbegin and cend each wrap a newly returned native iterator in a new object, with
  /// the ownership flag true.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  /// <summary>
  /// allKeys and allValues each return a new wrapper around the native collection, constructed with
  /// the ownership flag true.
  /// </summary>
  public String_Vector allKeys() {
    return new String_Vector(NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public Caller_ObjectVector allValues() {
    return new Caller_ObjectVector(NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  public ulong count() {
    return NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_keyExists(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Caller objectForKey(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    // A zero pointer yields null. Otherwise the Caller wrapper gets cMemoryOwn false, in contrast
    // to the collections returned by allKeys and allValues.
    Caller ret = (cPtr == IntPtr.Zero) ? null : new Caller(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both setObjectForKey overloads pass a raw pointer and the key to the native setter. They
  /// differ only in whether the value arrives as a Caller wrapper or as the SWIGTYPE pointer
  /// wrapper.
  /// </summary>
  public void setObjectForKey(Caller arg0, string key) {
    NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, Caller.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Caller_p_t__type_t arg0, string key) {
    NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Caller_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(string key) {
    NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keys must be supplied as a native String_Vector. Passing null sends a zero pointer.
  /// </summary>
  public void removeObjectsForKeys(String_Vector keys) {
    NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, String_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the other removals.
  /// </summary>
  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.String_Caller_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
