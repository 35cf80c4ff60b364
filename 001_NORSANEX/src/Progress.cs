namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Progress : CoreObject {
  private HandleRef swigCPtr;

  internal Progress(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Progress_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Progress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Progress() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Progress(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.Progress_title(swigCPtr);
  }

  public string message() {
    return NORSANEXToolKitPINVOKE.Progress_message(swigCPtr);
  }

  public bool indeterminate() {
    return NORSANEXToolKitPINVOKE.Progress_indeterminate(swigCPtr);
  }

  public ulong totalUnitCount() {
    return NORSANEXToolKitPINVOKE.Progress_totalUnitCount(swigCPtr);
  }

  public ulong completedUnitCount() {
    return NORSANEXToolKitPINVOKE.Progress_completedUnitCount(swigCPtr);
  }

  public double fractionCompleted() {
    return NORSANEXToolKitPINVOKE.Progress_fractionCompleted(swigCPtr);
  }

}

}
