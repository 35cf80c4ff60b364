 /*
  * Wraps a native directory-reading operation so managed code can drive it. The base class is
  * handed the upcast pointer, while this class keeps its own handle, which path, children and
  * start use to forward calls to native entry points. Dispose frees the native object at most
  * once, and only if this wrapper owns it.
  */
 using System;
 using System.Runtime.InteropServices;
 
 namespace NORSANEX {
 
 public class iOSFSOperationReadDirectory : iOSFSOperation {
   private HandleRef swigCPtr;
 
   /// <summary>
   /// The base gets the converted pointer and this class keeps the raw one. cMemoryOwn decides
   /// whether Dispose deletes the native object.
   /// </summary>
   internal iOSFSOperationReadDirectory(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_SWIGUpcast(cPtr), cMemoryOwn) {
     swigCPtr = new HandleRef(this, cPtr);
   }
 
   internal static HandleRef getCPtr(iOSFSOperationReadDirectory obj) {
     // A null wrapper yields a zero handle instead of throwing.
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }
 
   ~iOSFSOperationReadDirectory() {
     Dispose();
   }
 
   public override void Dispose() {
     lock(this) {
       if(swigCPtr.Handle != IntPtr.Zero) {
         // The ownership flag is cleared before the delete, and the handle is zeroed, so a later
         // finalizer or second Dispose skips the native delete.
         if (swigCMemOwn) {
           swigCMemOwn = false;
           NORSANEXToolKitPINVOKE.delete_iOSFSOperationReadDirectory(swigCPtr);
         }
         swigCPtr = new HandleRef(null, IntPtr.Zero);
       }
       GC.SuppressFinalize(this);
       base.Dispose();
     }
   }

  public string path() {
    return NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_path(swigCPtr);
  }

  public String_Vector children() {
    // The vector is created as owner of its native memory.
    return new String_Vector(NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_children(swigCPtr), true);
  }

  public override void start() {
    NORSANEXToolKitPINVOKE.iOSFSOperationReadDirectory_start(swigCPtr);
  }

}

}
