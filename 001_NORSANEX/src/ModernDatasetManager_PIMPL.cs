/*
 * Wraps a native dataset-manager implementation pointer and deletes the native object on Dispose
 * or finalization, but only when this wrapper owns it.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class ModernDatasetManager_PIMPL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ModernDatasetManager_PIMPL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing object without a null
  /// check of their own.
  /// </summary>
  internal static HandleRef getCPtr(ModernDatasetManager_PIMPL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModernDatasetManager_PIMPL() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance stops two concurrent Dispose calls from both seeing a live handle, and
  /// SuppressFinalize keeps the finalizer from running this path again after an explicit Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ModernDatasetManager_PIMPL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ModernDatasetManager_PIMPL() : this(NORSANEXToolKitPINVOKE.new_ModernDatasetManager_PIMPL(), true) {
  }

}

}
