/*
 * Wraps a native vector of app objects, using the same owned-pointer and Dispose pattern as the
 * manager. It can start empty or be filled from a managed sequence.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSApp_ObjectVector : iOSApp_Vector_ObjectSequence {
  private HandleRef swigCPtr;

  internal iOSApp_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSApp_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSApp_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSApp_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSApp_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// Chains to the parameterless constructor, which allocates an owned native vector, then passes
/// each element to the inherited addObject in enumeration order. An empty sequence leaves the
/// vector empty.
/// </summary>
public iOSApp_ObjectVector(System.Collections.Generic.IEnumerable<iOSApp> l) : this() {
  foreach (iOSApp d in l) {
    addObject(d);
  }
}
public iOSApp_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_iOSApp_ObjectVector(), true) {
}
}

}
