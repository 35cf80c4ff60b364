/*
 * Base wrapper for iTunesLibrary that holds a native object and, when it owns that object, deletes
 * it once in Dispose, whether Dispose is called directly or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class iTunesLibrary_PIMPL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iTunesLibrary_PIMPL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iTunesLibrary_PIMPL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iTunesLibrary_PIMPL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iTunesLibrary_PIMPL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, unlike wrappers built from an existing
  /// pointer with ownership false.
  /// </summary>
  public iTunesLibrary_PIMPL() : this(NORSANEXToolKitPINVOKE.new_iTunesLibrary_PIMPL(), true) {
  }

}

}
