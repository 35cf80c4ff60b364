/*
 * Managed wrapper for a native vector of ContactStore objects, built on
 * ContactStore_Vector_ObjectSequence. The parameterless constructor creates an owned empty native
 * vector, and the enumerable constructor fills that vector one element at a time. Dispose frees
 * the vector once, if owned, and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class ContactStore_ObjectVector : ContactStore_Vector_ObjectSequence {
  internal static new 
  HandleRef getCPtr(ContactStore_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast handle, while this class keeps the raw one for its own native
  /// calls.
  /// </summary>
  internal ContactStore_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactStore_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ContactStore_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactStore_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// this() runs first, so the native vector exists before any addObject call; an empty sequence
  /// leaves it empty, and a null one throws in foreach.
  /// </summary>
  public ContactStore_ObjectVector(System.Collections.Generic.IEnumerable<ContactStore> l) : this() {
    foreach(ContactStore element in l) {
      this.addObject(element);
    }
  }

  public ContactStore_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_ContactStore_ObjectVector(), true) {
  }

}

}
