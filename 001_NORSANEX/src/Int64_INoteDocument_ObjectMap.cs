/*
 * Extends the INoteDocument object dictionary with its own native type. It hands the base class an
 * upcast pointer and keeps the original pointer for its own getCPtr and delete.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class Int64_INoteDocument_ObjectMap : Int64_INoteDocument_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  internal Int64_INoteDocument_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Int64_INoteDocument_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Int64_INoteDocument_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Int64_INoteDocument_ObjectMap() {
    Dispose();
  }

  /// <summary>
  /// Clears swigCMemOwn after deleting the derived native object, so the base Dispose that follows
  /// only resets its handle and does not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Int64_INoteDocument_ObjectMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Int64_INoteDocument_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_Int64_INoteDocument_ObjectMap(), true) {
  }

}

}
