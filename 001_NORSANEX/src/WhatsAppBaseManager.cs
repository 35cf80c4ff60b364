namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class WhatsAppBaseManager : MessagingDatasetManager {
  private HandleRef swigCPtr;

  internal WhatsAppBaseManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.WhatsAppBaseManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WhatsAppBaseManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WhatsAppBaseManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_WhatsAppBaseManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string extractMedia(string backupPath, ref bool isCached) {
    return NORSANEXToolKitPINVOKE.WhatsAppBaseManager_extractMedia(swigCPtr, backupPath, ref isCached);
  }

}

}
