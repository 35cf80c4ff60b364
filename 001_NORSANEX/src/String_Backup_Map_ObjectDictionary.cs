/*
 * Wraps a native string-to-Backup object dictionary, adding native iterators, key and value
 * vectors, and keyed get, set and remove calls on top of ObjectDictionaryBase. It uses the same
 * ownership scheme as the plain map wrapper, where a pointer and a flag decide whether Dispose
 * deletes the native object. Calls that take a key or a value check afterward for a pending native
 * exception and rethrow it. count, the four iterator accessors, allKeys, allValues and
 * removeAllObjects make no such check.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class String_Backup_Map_ObjectDictionary : ObjectDictionaryBase<string, Backup>, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so String_Backup_ObjectMap can clear it before calling this class's Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal String_Backup_Map_ObjectDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_Backup_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_Backup_Map_ObjectDictionary() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this class's own delete call only when owning; a derived wrapper that has
  /// already cleared swigCMemOwn reaches just the handle reset.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Backup_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public String_Backup_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_String_Backup_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the dictionary from a plain String_Backup_Map; a null map is passed as a zero pointer.
  /// </summary>
  public String_Backup_Map_ObjectDictionary(String_Backup_Map d) : this(NORSANEXToolKitPINVOKE.new_String_Backup_Map_ObjectDictionary__SWIG_1(String_Backup_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; a pending native error is thrown after the new wrapper has taken ownership
  /// of the created pointer.
  /// </summary>
  public String_Backup_Map_ObjectDictionary(String_Backup_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_String_Backup_Map_ObjectDictionary__SWIG_2(String_Backup_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each iterator wrapper receives true as its second argument, the value these wrappers use for a
  /// pointer they own.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator begin() {
    SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator ret = new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator end() {
    SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator ret = new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_end(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Const counterparts of begin and end, wrapped the same way.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator cbegin() {
    SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator ret = new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator cend() {
    SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator ret = new SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_cend(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each call requests a new native vector and wraps it with true, so the returned vector is
  /// disposed on its own.
  /// </summary>
  public String_Vector allKeys() {
    String_Vector ret = new String_Vector(NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_allKeys(swigCPtr), true);
    return ret;
  }

  public Backup_ObjectVector allValues() {
    Backup_ObjectVector ret = new Backup_ObjectVector(NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_allValues(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Unlike String_Backup_Map.Count, this returns the unsigned 64-bit native count without
  /// narrowing.
  /// </summary>
  public ulong count() {
    return NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_keyExists(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a Backup wrapper given false as its second
  /// argument, as getitem does in the plain map.
  /// </summary>
  public Backup objectForKey(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    Backup ret = (cPtr == IntPtr.Zero) ? null : new Backup(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The object comes first and the key second, the reverse of Add on the plain map.
  /// </summary>
  public void setObjectForKey(Backup arg0, string key) {
    NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, Backup.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload taking a native safe-pointer wrapper; C# picks it from the static type of arg0.
  /// </summary>
  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Backup_p_t__type_t arg0, string key) {
    NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Backup_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(string key) {
    NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes every key listed in the vector in one native call.
  /// </summary>
  public void removeObjectsForKeys(String_Vector keys) {
    NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, String_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the keyed removals, this call has no pending-exception check after it.
  /// </summary>
  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.String_Backup_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
