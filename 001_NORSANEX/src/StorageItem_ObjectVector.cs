/*
 * Wraps a native vector of storage items and keeps its own pointer beside the base sequence's
 * pointer. It can be built from any enumerable of items by appending each in turn. Disposal frees
 * the vector here, then lets the base class run its own cleanup.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StorageItem_ObjectVector : StorageItem_Vector_ObjectSequence {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, because the native addresses of the
  /// derived and base objects may differ. This class keeps the original pointer.
  /// </summary>
  internal StorageItem_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.StorageItem_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StorageItem_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StorageItem_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageItem_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is inherited from the base and has already been cleared, so the base step does
      // not delete the vector a second time.
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts from an empty native vector and appends items in enumeration order, so an empty
  /// sequence gives an empty vector. A null sequence throws when foreach reads it.
  /// </summary>
  public StorageItem_ObjectVector(System.Collections.Generic.IEnumerable<StorageItem> l) : this() {
    foreach (StorageItem element in l) {
      this.addObject(element);
    }
  }

  public StorageItem_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_StorageItem_ObjectVector(), true) {
  }
}

}
