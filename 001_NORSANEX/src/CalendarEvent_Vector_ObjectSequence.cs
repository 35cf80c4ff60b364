using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class CalendarEvent_Vector_ObjectSequence : ObjectSequenceBase<CalendarEvent>, IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CalendarEvent_Vector_ObjectSequence(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CalendarEvent_Vector_ObjectSequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalendarEvent_Vector_ObjectSequence() {
    Dispose();
  }
  public static ulong NotFound {
    get {
      ulong ret = NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_NotFound_get();
      return ret;
    } 
  }

  public CalendarEvent_Vector_ObjectSequence() : this(NORSANEXToolKitPINVOKE.new_CalendarEvent_Vector_ObjectSequence__SWIG_0(), true) {
  }

  public CalendarEvent_Vector_ObjectSequence(CalendarEvent_Vector_ObjectSequence s) : this(NORSANEXToolKitPINVOKE.new_CalendarEvent_Vector_ObjectSequence__SWIG_1(CalendarEvent_Vector_ObjectSequence.getCPtr(s)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__iterator begin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__iterator(NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_begin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__iterator end() {
    SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__iterator(NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_end(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__const_iterator cbegin() {
    SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__const_iterator(NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_cbegin(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__const_iterator cend() {
    SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__const_iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__const_iterator(NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_cend(swigCPtr), true);
    return ret;
  }

  public override ulong count() {
    ulong ret = NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_count(swigCPtr);
    return ret;
  }

  public bool containsObject(CalendarEvent o) {
    bool ret = NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_containsObject(swigCPtr, CalendarEvent.getCPtr(o));
    return ret;
  }

  public ulong indexOfObject(CalendarEvent o) {
    ulong ret = NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_indexOfObject(swigCPtr, CalendarEvent.getCPtr(o));
    return ret;
  }

  public UInt64_Vector indexesOfObject(CalendarEvent o) {
    UInt64_Vector ret = new UInt64_Vector(NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_indexesOfObject(swigCPtr, CalendarEvent.getCPtr(o)), true);
    return ret;
  }

  public override CalendarEvent objectAtIndex(ulong pos) {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_objectAtIndex(swigCPtr, pos);
    CalendarEvent ret = (cPtr == global::System.IntPtr.Zero) ? null : new CalendarEvent(cPtr, false);
    return ret;
  }

  public CalendarEvent firstObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_firstObject(swigCPtr);
    CalendarEvent ret = (cPtr == global::System.IntPtr.Zero) ? null : new CalendarEvent(cPtr, false);
    return ret;
  }

  public CalendarEvent lastObject() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_lastObject(swigCPtr);
    CalendarEvent ret = (cPtr == global::System.IntPtr.Zero) ? null : new CalendarEvent(cPtr, false);
    return ret;
  }

  public override void addObject(CalendarEvent o) {
    NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_addObject(swigCPtr, CalendarEvent.getCPtr(o));
  }

  public SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__iterator removeObject(CalendarEvent o) {
    SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__iterator ret = new SWIGTYPE_p_std__vectorT_NORSANEX__CalendarEvent_p_t__iterator(NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_removeObject(swigCPtr, CalendarEvent.getCPtr(o)), true);
    return ret;
  }

  public void removeObjectAtIndex(ulong i) {
    NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_removeObjectAtIndex(swigCPtr, i);
  }

  public void insertObjectAtIndex(CalendarEvent o, ulong i) {
    NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_insertObjectAtIndex(swigCPtr, CalendarEvent.getCPtr(o), i);
  }

  public void replaceObjectAtIndex(CalendarEvent o, ulong i) {
    NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_replaceObjectAtIndex(swigCPtr, CalendarEvent.getCPtr(o), i);
  }

  public void removeAllObjects() {
    NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_removeAllObjects(swigCPtr);
  }

  public void resize(ulong size) {
    NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_resize(swigCPtr, size);
  }

  public void filter(SWIGTYPE_p_std__functionT_bool_fNORSANEX__CalendarEvent_pconstF_t f) {
    NORSANEXToolKitPINVOKE.CalendarEvent_Vector_ObjectSequence_filter(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__CalendarEvent_pconstF_t.getCPtr(f));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_CalendarEvent_Vector_ObjectSequence(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

}

}
