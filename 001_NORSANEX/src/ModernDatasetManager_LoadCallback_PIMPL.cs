/*
 * Holds a pointer to a native load-callback object and frees it through the interop layer when
 * disposed or finalized. The public constructor creates a new native object and owns it, while the
 * internal constructor wraps an existing pointer and owns it only when cMemoryOwn is true.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class ModernDatasetManager_LoadCallback_PIMPL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ModernDatasetManager_LoadCallback_PIMPL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModernDatasetManager_LoadCallback_PIMPL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModernDatasetManager_LoadCallback_PIMPL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the native delete, so a second Dispose, such as the one
          // from the finalizer, finds the flag false and does not delete the same object again.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ModernDatasetManager_LoadCallback_PIMPL(swigCPtr);
        }
        // The handle is zeroed even for a pointer it does not own, so later getCPtr calls pass a
        // zero pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ModernDatasetManager_LoadCallback_PIMPL() : this(NORSANEXToolKitPINVOKE.new_ModernDatasetManager_LoadCallback_PIMPL(), true) {
  }

}

}
