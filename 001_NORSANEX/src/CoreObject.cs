namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base wrapper of the toolkit's core objects (managers, operations, dataset items). It keeps its
/// own typed pointer and hands the upcast one to BasicObject.
/// </summary>
public class CoreObject : BasicObject {
  private HandleRef swigCPtr;

  internal CoreObject(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CoreObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CoreObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CoreObject() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CoreObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  #region CPP inline members

  /// <summary>
  /// The text of a StringObject (callers check that the object is one first); null for null.
  /// </summary>
  public static explicit operator string(CoreObject o) {
    return (o == null) ? null : o.convertToType<StringObject>();
  }

  #endregion
}

}
