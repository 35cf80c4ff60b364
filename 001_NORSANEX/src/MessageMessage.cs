namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A message of the Messages dataset, sent through the service its session names.
/// </summary>
public class MessageMessage : MessageBase {
  private HandleRef swigCPtr;

  internal MessageMessage(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MessageMessage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(MessageMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessageMessage() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MessageMessage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MessageSession.Service service() {
    return (MessageSession.Service)NORSANEXToolKitPINVOKE.MessageMessage_service(swigCPtr);
  }

  #region CPP inline members

  private Nullable<MessageSession.Service> _Service;
  public MessageSession.Service Service { get { if (!_Service.HasValue) { _Service = HasSwigHandle() == false ? default(MessageSession.Service) : this.service(); } return _Service.Value; } }

  #endregion

}

}
