/*
 * Wraps a native map from 64-bit integer keys to Message objects, so managed code can query and
 * change it through calls into NORSANEXToolKitPINVOKE. Each instance holds a handle to the native
 * object and a flag that says whether this wrapper must delete it. Dispose, called directly or
 * from the finalizer, releases the native map at most once and then clears the handle. Every
 * member passes the handle to a native function. Members whose native call can raise an error
 * check SWIGPendingException afterwards and rethrow that error in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Int64_Message_Map_ObjectDictionary : ObjectDictionaryBase< long,Message > , IDisposable {
  /// <summary>
  /// Handle to the native map. The wrapper is stored as the HandleRef's object, so it stays
  /// reachable while a native call that was given this handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map. Dispose clears it before deleting, so a
  /// repeated Dispose cannot delete the map twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal Int64_Message_Map_ObjectDictionary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this map to native calls. A null argument becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(Int64_Message_Map_ObjectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_Message_Map_ObjectDictionary() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the instance, so a direct call and the finalizer do not both delete the
  /// map. Once the handle is zero, later calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_Message_Map_ObjectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  new public SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__iterator begin() {
    // Each call wraps a new native iterator and passes true as its ownership flag.
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_begin(swigCPtr), true);
  }

  new public SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__iterator end() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__iterator(NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_end(swigCPtr), true);
  }

  new public SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__const_iterator cbegin() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_cbegin(swigCPtr), true);
  }

  new public SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__const_iterator cend() {
    return new SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__const_iterator(NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_cend(swigCPtr), true);
  }

  new public Int64_Vector allKeys() {
    // The key vector comes back as a new wrapper that is flagged as owning what the native call
    // returned.
    return new Int64_Vector(NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_allKeys(swigCPtr), true);
  }

  new public Message_ObjectVector allValues() {
    return new Message_ObjectVector(NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_allValues(swigCPtr), true);
  }

  new public ulong count() {
    return NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_count(swigCPtr);
  }

  new public bool keyExists(long key) {
    return NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_keyExists(swigCPtr, key);
  }

  new public Message objectForKey(long key) {
    // A zero pointer from the native lookup becomes null. Otherwise the Message wrapper is built
    // with ownership false, so disposing it leaves the stored value alone.
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_objectForKey(swigCPtr, key);
    return (cPtr == IntPtr.Zero) ? null : new Message(cPtr, false);
  }

  new public void setObjectForKey(Message arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_setObjectForKey__SWIG_0(swigCPtr, Message.getCPtr(arg0), key);
  }

  /// <summary>
  /// Overload that takes the native safe-pointer type. Unlike the plain Message overload, it checks
  /// for a pending native error and rethrows it.
  /// </summary>
  new public void setObjectForKey(SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Message_p_t__type_t arg0, long key) {
    NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_setObjectForKey__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_std__remove_pointerT_NORSANEX__Message_p_t__type_t.getCPtr(arg0), key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  new public void removeObjectForKey(long key) {
    NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_removeObjectForKey(swigCPtr, key);
  }

  new public void removeObjectsForKeys(Int64_Vector keys) {
    // A null vector reaches the native side as a zero handle through getCPtr. Any error raised
    // there is rethrown here.
    NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_removeObjectsForKeys(swigCPtr, Int64_Vector.getCPtr(keys));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  new public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.Int64_Message_Map_ObjectDictionary_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// Creates a new native dictionary and marks this wrapper as its owner.
  /// </summary>
  public Int64_Message_Map_ObjectDictionary() : this(NORSANEXToolKitPINVOKE.new_Int64_Message_Map_ObjectDictionary__SWIG_0(), true) {
  }

  /// <summary>
  /// The chained constructor stores the handle first. Only after that is a pending native error
  /// from the copy rethrown.
  /// </summary>
  public Int64_Message_Map_ObjectDictionary(Int64_Message_Map d) : this(NORSANEXToolKitPINVOKE.new_Int64_Message_Map_ObjectDictionary__SWIG_1(Int64_Message_Map.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int64_Message_Map_ObjectDictionary(Int64_Message_Map_ObjectDictionary d) : this(NORSANEXToolKitPINVOKE.new_Int64_Message_Map_ObjectDictionary__SWIG_2(Int64_Message_Map_ObjectDictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
