/*
 * Holds a native LoadCallback group object through a handle, with swigCMemOwn recording whether
 * this wrapper must delete it.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
    
public class ModernDatasetManager_LoadCallback_Group_PIMPL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ModernDatasetManager_LoadCallback_Group_PIMPL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModernDatasetManager_LoadCallback_Group_PIMPL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModernDatasetManager_LoadCallback_Group_PIMPL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Dispose may run twice, explicitly and from the finalizer; the zeroed handle makes later
      // calls do nothing, and ownership is cleared before the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ModernDatasetManager_LoadCallback_Group_PIMPL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it.
  /// </summary>
  public ModernDatasetManager_LoadCallback_Group_PIMPL() : this(NORSANEXToolKitPINVOKE.new_ModernDatasetManager_LoadCallback_Group_PIMPL(), true) {
  }

}

}
