/*
 * Wraps a native string-keyed dictionary of ButtonData entries behind a managed handle and
 * forwards every operation through NORSANEXToolKitPINVOKE using the stored HandleRef. Each public
 * constructor chains into the internal constructor, which records the native pointer and whether
 * this wrapper must delete it. Dispose and the finalizer share that pointer and flag so the native
 * object is released at most once. Calls that can fail on the native side are followed by a
 * SWIGPendingException check, which rethrows in managed code an error the native call recorded.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class String_ButtonData_Map_ObjectDictionary : ObjectDictionaryBase<string,ButtonData> , IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef keeps this wrapper reachable until each P/Invoke call that
  /// uses it returns. It becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native dictionary. It is protected so a subclass's
  /// Dispose can clear it before calling base.Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal String_ButtonData_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_ButtonData_Map_ObjectDictionary obj) {
    // A null wrapper maps to a zero handle, so null arguments reach the native functions as null
    // pointers rather than causing a managed exception here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_ButtonData_Map_ObjectDictionary() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes explicit and finalizer-driven calls. Clearing swigCMemOwn before the
    // delete and zeroing the handle afterwards turn any second call into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_ButtonData_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every path, including for non-owning wrappers, so a wrapper disposed
      // explicitly is not finalized again later.
      GC.SuppressFinalize(this);
    }
  }

  public String_ButtonData_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_String_ButtonData_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies from a String_ButtonData_Map into a new native dictionary that this wrapper owns. A
  /// null source is passed as a zero pointer, and a native failure surfaces as the exception thrown
  /// after construction.
  /// </summary>
  public String_ButtonData_Map_ObjectDictionary(String_ButtonData_Map d) : this(NORSANEXToolKitPINVOKE.new_String_ButtonData_Map_ObjectDictionary__SWIG_1(String_ButtonData_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String_ButtonData_Map_ObjectDictionary(String_ButtonData_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_String_ButtonData_Map_ObjectDictionary__SWIG_2(String_ButtonData_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the four iterator accessors wraps a freshly returned native iterator in a new object,
  /// constructed with the ownership flag true.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__iterator(NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__const_iterator(NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  /// <summary>
  /// allKeys and allValues each return a new wrapper, built with the ownership flag true, around
  /// the collection the native call returns.
  /// </summary>
  public String_Vector allKeys() {
    return new String_Vector(NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public ButtonData_ObjectVector allValues() {
    return new ButtonData_ObjectVector(NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  public ulong count() {
    return NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(string key) {
    bool ret = NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_keyExists(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native lookup yields null. Otherwise the ButtonData wrapper is created
  /// with cMemoryOwn false, unlike the collections returned by allKeys and allValues.
  /// </summary>
  public ButtonData objectForKey(string key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    ButtonData ret = (cPtr == IntPtr.Zero) ? null : new ButtonData(cPtr, false);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two overloads differ only in how the value arrives: as a ButtonData wrapper, or as the
  /// SWIGTYPE pointer wrapper below. Both pass the raw pointer and the key to the native setter.
  /// </summary>
  public void setObjectForKey(ButtonData arg0, string key) {
    NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, ButtonData.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__ButtonData_p_t__type_t arg0, string key) {
    NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__ButtonData_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(string key) {
    NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The keys must already be in a native String_Vector. A null vector is passed as a zero pointer.
  /// </summary>
  public void removeObjectsForKeys(String_Vector keys) {
    NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, String_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other mutators, this call is not followed by a pending-exception check.
  /// </summary>
  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.String_ButtonData_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
