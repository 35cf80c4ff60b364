/*
 * Wraps a native dictionary of Device objects keyed by string and exposes it through named methods
 * rather than the .NET dictionary interface. Each method forwards to a NORSANEXToolKitPINVOKE call
 * on the held pointer. Each public constructor or method that takes an argument then checks for a
 * pending native exception and rethrows it. Bulk reads return containers wrapped with ownership
 * true, lookups return Device wrappers with ownership false, and Dispose deletes the native
 * dictionary only when this wrapper owns it.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class String_Device_Map_ObjectDictionary : ObjectDictionaryBase<string, Device>, IDisposable {
  /// <summary>
  /// Native dictionary pointer; replaced by a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native dictionary; the public constructors set it.
  /// </summary>
  protected bool swigCMemOwn;

  internal String_Device_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null dictionary maps to a zero handle, which is what the copy constructor then passes to
  /// native code.
  /// </summary>
  internal static HandleRef getCPtr(String_Device_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_Device_Map_ObjectDictionary() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before the native delete and zeroes the handle, so repeated calls and the
  /// finalizer delete at most once; only this class's own pointer is handled here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Device_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public String_Device_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_String_Device_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native dictionary from a String_Device_Map.
  /// </summary>
  public String_Device_Map_ObjectDictionary(String_Device_Map d) : this(NORSANEXToolKitPINVOKE.new_String_Device_Map_ObjectDictionary__SWIG_1(String_Device_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native dictionary from another dictionary of this type.
  /// </summary>
  public String_Device_Map_ObjectDictionary(String_Device_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_String_Device_Map_ObjectDictionary__SWIG_2(String_Device_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a native iterator object wrapped with ownership true; begin and end return
  /// separate wrappers.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_end(swigCPtr), true);
  }

  /// <summary>
  /// Same as begin and end, but returns the const iterator type.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  /// <summary>
  /// The returned String_Vector is wrapped with ownership true.
  /// </summary>
  public String_Vector allKeys() {
    return new String_Vector(NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  /// <summary>
  /// The returned Device_ObjectVector is wrapped with ownership true.
  /// </summary>
  public Device_ObjectVector allValues() {
    return new Device_ObjectVector(NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  /// <summary>
  /// Returns an unsigned 64-bit count, unlike the int Count of String_Device_Map.
  /// </summary>
  public ulong count() {
    return NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_keyExists(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer gives null; otherwise a new Device wrapper with ownership false is made
  /// on each call.
  /// </summary>
  public Device objectForKey(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the value before the key.
  /// </summary>
  public void setObjectForKey(Device arg0, string key) {
    NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, Device.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload that takes the opaque safe-pointer wrapper in place of a Device.
  /// </summary>
  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Device_p_t__type_t arg0, string key) {
    NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Device_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(string key) {
    NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the keys held in the vector with one native call.
  /// </summary>
  public void removeObjectsForKeys(String_Vector keys) {
    NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, String_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other removals, no pending exception check follows this call.
  /// </summary>
  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.String_Device_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
