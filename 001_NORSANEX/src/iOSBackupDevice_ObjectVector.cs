/*
 * Wraps a native vector of iOSBackupDevice objects as an iOSBackupDevice_Vector_ObjectSequence,
 * passing an upcast pointer to that base and keeping its own pointer in swigCPtr. It is built new,
 * or filled from any IEnumerable<iOSBackupDevice> by adding each item in order through the
 * inherited addObject. Dispose deletes the native object when owned, then calls the base Dispose.
 */
namespace NORSANEX {
using global::System;
using global::System.Runtime.InteropServices;

public class iOSBackupDevice_ObjectVector : iOSBackupDevice_Vector_ObjectSequence {
  /// <summary>
  /// Derived-type pointer, separate from the upcast one the base holds.
  /// </summary>
  private HandleRef swigCPtr;

  internal iOSBackupDevice_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSBackupDevice_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSBackupDevice_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSBackupDevice_ObjectVector() {
    Dispose();
  }

  /// <summary>
  /// Clears the inherited ownership flag before deleting, so base.Dispose finds it already false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSBackupDevice_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Runs the parameterless constructor first, so the native object exists before any addObject; a
  /// null l makes foreach throw NullReferenceException.
  /// </summary>
  public iOSBackupDevice_ObjectVector(System.Collections.Generic.IEnumerable<iOSBackupDevice> l) : this() {
    foreach (iOSBackupDevice o in l) {
      addObject(o);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper.
  /// </summary>
  public iOSBackupDevice_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_iOSBackupDevice_ObjectVector(), true) {
  }

}

}
