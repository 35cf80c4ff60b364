/*
 * Wraps a native vector of INoteDocument objects, created either empty or filled from a managed
 * sequence.
 */
namespace NORSANEX
{

public class INoteDocument_ObjectVector : INoteDocument_Vector_ObjectSequence {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal INoteDocument_ObjectVector(System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.INoteDocument_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(INoteDocument_ObjectVector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~INoteDocument_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_INoteDocument_ObjectVector(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Chaining to the parameterless constructor creates the native vector before any addObject call.
  /// Elements are added in enumeration order, and an empty sequence leaves the vector empty.
  /// </summary>
  public INoteDocument_ObjectVector(System.Collections.Generic.IEnumerable<INoteDocument> l) : this() {
    foreach (INoteDocument element in l) {
      this.addObject(element);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own the new native vector, so Dispose deletes it.
  /// </summary>
  public INoteDocument_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_INoteDocument_ObjectVector(), true) {
  }

}

}
