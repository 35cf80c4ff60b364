/*
 * Wraps a native string object and turns it into a managed string when needed. The constructor
 * keeps the raw pointer for this class and passes an upcast pointer to the base. Dispose frees the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{
using System;
using System.Runtime.InteropServices;

public class StringObject : String_GenericObject {
  private HandleRef swigCPtr;

  public static implicit operator string( StringObject o ) {
    // A null wrapper converts to a null string instead of throwing.
    if ( o == null  )
    {
        return null;
    }
    return o.copy();
  }

  internal StringObject(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.StringObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringObject() {
    this.Dispose();
  }

   public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StringObject(swigCPtr);
        }
        // Clearing the handle makes a repeated Dispose skip the native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StringObject() : this(NORSANEXToolKitPINVOKE.new_StringObject(), true) {
  }
}

}
