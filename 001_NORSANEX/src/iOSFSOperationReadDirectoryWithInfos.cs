 /*
  * Gives managed code a native directory read that returns entries with details, held as a list of
  * storage items. Its structure matches the plain directory read. The constructor passes the
  * upcast pointer to the base and keeps the raw pointer for its own path, start and children
  * calls. Dispose deletes the native object only while the ownership flag is set, then zeroes the
  * handle and calls the base Dispose.
  */
 using System;
 using System.Runtime.InteropServices;
 
 namespace NORSANEX {
 
 public class iOSFSOperationReadDirectoryWithInfos : iOSFSOperation {
   private HandleRef swigCPtr;
 
   internal iOSFSOperationReadDirectoryWithInfos(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_SWIGUpcast(cPtr), cMemoryOwn) {
     swigCPtr = new HandleRef(this, cPtr);
   }
 
   internal static HandleRef getCPtr(iOSFSOperationReadDirectoryWithInfos obj) {
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }
 
   ~iOSFSOperationReadDirectoryWithInfos() {
     Dispose();
   }
 
   public override void Dispose() {
     lock(this) {
       // A zeroed handle makes repeated Dispose calls do nothing here, apart from suppressing
       // finalization and calling the base.
       if(swigCPtr.Handle != IntPtr.Zero) {
         if (swigCMemOwn) {
           swigCMemOwn = false;
           NORSANEXToolKitPINVOKE.delete_iOSFSOperationReadDirectoryWithInfos(swigCPtr);
         }
         swigCPtr = new HandleRef(null, IntPtr.Zero);
       }
       GC.SuppressFinalize(this);
       base.Dispose();
     }
   }

  public string path() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_path(swigCPtr);
  }

  public override void start() {
    NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_start(swigCPtr);
  }

  public StorageItem_ObjectVector children() {
    // Passing true makes the returned vector responsible for freeing its native storage.
    return new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectoryWithInfos_children(swigCPtr), true);
  }

}

}
