namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class ScreenData : CoreObject {
  private HandleRef swigCPtr;

  internal ScreenData(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ScreenData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScreenData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScreenData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ScreenData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string NotificationUserInteraction {
    get {
      return NORSANEXToolKitPINVOKE.ScreenData_NotificationUserInteraction_get();
    } 
  }

  public static string NotificationInfoKeyScreenData {
    get {
      return NORSANEXToolKitPINVOKE.ScreenData_NotificationInfoKeyScreenData_get();
    } 
  }

  public ScreenData() : this(NORSANEXToolKitPINVOKE.new_ScreenData(), true) {
  }

  public string screenName() {
    return NORSANEXToolKitPINVOKE.ScreenData_screenName(swigCPtr);
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.ScreenData_title(swigCPtr);
  }

  public string message() {
    return NORSANEXToolKitPINVOKE.ScreenData_message(swigCPtr);
  }

  public string image() {
    return NORSANEXToolKitPINVOKE.ScreenData_image(swigCPtr);
  }

  public string status() {
    return NORSANEXToolKitPINVOKE.ScreenData_status(swigCPtr);
  }

  public string htmlURL() {
    return NORSANEXToolKitPINVOKE.ScreenData_htmlURL(swigCPtr);
  }

  public string cancelActionLabel() {
    return NORSANEXToolKitPINVOKE.ScreenData_cancelActionLabel(swigCPtr);
  }

  public double dismissAfter() {
    return NORSANEXToolKitPINVOKE.ScreenData_dismissAfter(swigCPtr);
  }

  public Device_SafePointer device() {
    return new Device_SafePointer(NORSANEXToolKitPINVOKE.ScreenData_device(swigCPtr), true);
  }

  public String_ButtonData_ObjectMap buttons() {
    return new String_ButtonData_ObjectMap(NORSANEXToolKitPINVOKE.ScreenData_buttons(swigCPtr), true);
  }

  public void cancel() {
    NORSANEXToolKitPINVOKE.ScreenData_cancel(swigCPtr);
  }

  public void continueFromUI() {
    NORSANEXToolKitPINVOKE.ScreenData_continueFromUI(swigCPtr);
  }

  public void hasBeenAutoDismissed(bool autoDismissed) {
    NORSANEXToolKitPINVOKE.ScreenData_hasBeenAutoDismissed(swigCPtr, autoDismissed);
  }

}

}
