using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{

public class Int64_VoiceMail_Map_ObjectDictionary : ObjectDictionaryBase<long, VoiceMail>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Int64_VoiceMail_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_VoiceMail_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_VoiceMail_Map_ObjectDictionary() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_Int64_VoiceMail_Map_ObjectDictionary(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Int64_VoiceMail_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_Int64_VoiceMail_Map_ObjectDictionary__SWIG_0(), true) {
  }

  public Int64_VoiceMail_Map_ObjectDictionary(Int64_VoiceMail_Map d) : this(NORSANEXToolKitPINVOKE.new_Int64_VoiceMail_Map_ObjectDictionary__SWIG_1(Int64_VoiceMail_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_VoiceMail_Map_ObjectDictionary(Int64_VoiceMail_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_Int64_VoiceMail_Map_ObjectDictionary__SWIG_2(Int64_VoiceMail_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__iterator begin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_end(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  public SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  public Int64_Vector allKeys() {
    return new Int64_Vector(NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  public VoiceMail_ObjectVector allValues() {
    return new VoiceMail_ObjectVector(NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  public ulong count() {
    return NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_count(swigCPtr);
  }

  public bool keyExists(long key) {
    return NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_keyExists(swigCPtr, key);
  }

  public VoiceMail objectForKey(long key) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    return (cPtr == IntPtr.Zero) ? null : new VoiceMail(cPtr, false);
  }

  public void setObjectForKey(VoiceMail arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, VoiceMail.getCPtr(arg0), key);
  }

  public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__VoiceMail_p_t__type_t arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__VoiceMail_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObjectForKey(long key) {
    NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
  }

  public void removeObjectsForKeys(Int64_Vector keys) {
    NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, Int64_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Int64_VoiceMail_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

}

}
