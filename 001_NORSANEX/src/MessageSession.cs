namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A conversation of the Messages dataset; its service tells iMessage from text messages.
/// </summary>
public class MessageSession : SessionBase {
  private HandleRef swigCPtr;

  internal MessageSession(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MessageSession_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(MessageSession obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessageSession() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MessageSession(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum Service {
    iMessage,
    SMS
  }

  public Service service() {
    return (Service)NORSANEXToolKitPINVOKE.MessageSession_service(swigCPtr);
  }

}

}
