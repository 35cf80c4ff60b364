namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A notification that asks the user interface for something, with the infos it needs; some wait
/// for a reply.
/// </summary>
public class UINotification : Notification {
  private HandleRef swigCPtr;

  internal UINotification(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.UINotification_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UINotification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UINotification() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_UINotification(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string identifier() {
    return NORSANEXToolKitPINVOKE.UINotification_identifier(swigCPtr);
  }

  public bool isWaitingForReply() {
    return NORSANEXToolKitPINVOKE.UINotification_isWaitingForReply(swigCPtr);
  }

  public Device_SafePointer device() {
    return new Device_SafePointer(NORSANEXToolKitPINVOKE.UINotification_device(swigCPtr), true);
  }

  public String_Vector infoKeys() {
    return new String_Vector(NORSANEXToolKitPINVOKE.UINotification_infoKeys(swigCPtr), true);
  }

  public InfoValue infoValueForKey(string key) {
    return new InfoValue(NORSANEXToolKitPINVOKE.UINotification_infoValueForKey(swigCPtr, key), true);
  }

  public void reply(InfoValue value) {
    NORSANEXToolKitPINVOKE.UINotification_reply(swigCPtr, InfoValue.getCPtr(value));
  }

  #region CPP inline members

  public string Identifier { get { return identifier(); } }
  public bool IsWaitingForReply { get { return isWaitingForReply(); } }
  public Device Device { get { return device().unsafePointer(); } }

  /// <summary>
  /// The infos the native side sent with the notification, by key.
  /// </summary>
  public System.Collections.Generic.Dictionary<string, InfoValue> UIInfo {
    get {
      var infos = new System.Collections.Generic.Dictionary<string, InfoValue>();
      foreach (string key in infoKeys())
        infos[key] = infoValueForKey(key);
      return infos;
    }
  }

  #endregion

}

}
