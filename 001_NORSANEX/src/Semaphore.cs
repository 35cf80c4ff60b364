/*
 * Wraps a native semaphore and its nested Guard. Each keeps its own handle alongside the converted
 * handle it passes to its base class. Only the named constructor and the Guard constructor check
 * for pending native exceptions and rethrow them. Dispose releases the derived native object first
 * and then hands off to the base Dispose, and the finalizer runs the same path.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
public class Semaphore : XS_IPC_Semaphore_PIMPL {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the original
  /// pointer for Semaphore calls.
  /// </summary>
  internal Semaphore(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Semaphore_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Semaphore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public Semaphore(uint count, string name) : this(NORSANEXToolKitPINVOKE.new_Semaphore__SWIG_0(count, name), true) {
    // A native error raised while creating the named semaphore is rethrown here as a managed
    // exception.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Semaphore(uint count) : this(NORSANEXToolKitPINVOKE.new_Semaphore__SWIG_1(count), true) {
  }

  public Semaphore() : this(NORSANEXToolKitPINVOKE.new_Semaphore__SWIG_2(), true) {
  }

  public bool TryWait() {
    return NORSANEXToolKitPINVOKE.Semaphore_TryWait(swigCPtr);
  }

  public void Wait() {
    NORSANEXToolKitPINVOKE.Semaphore_Wait(swigCPtr);
  }

  public void Signal() {
    NORSANEXToolKitPINVOKE.Semaphore_Signal(swigCPtr);
  }

  public bool IsNamed() {
    return NORSANEXToolKitPINVOKE.Semaphore_IsNamed(swigCPtr);
  }

  public string GetName() {
    return NORSANEXToolKitPINVOKE.Semaphore_GetName(swigCPtr);
  }

  /// <summary>
  /// A Guard is built from a semaphore's handle, and its native object lives until Dispose or
  /// finalization, so a using block bounds its lifetime.
  /// </summary>
  public class Guard : XS_IPC_Semaphore_Guard_PIMPL {
    private HandleRef swigCPtr;

    internal Guard(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Semaphore_Guard_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Semaphore.Guard obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// A null semaphore passes a zero pointer to native creation, because getCPtr maps null to a
    /// zero handle.
    /// </summary>
    public Guard(Semaphore semaphore) : this(NORSANEXToolKitPINVOKE.new_Semaphore_Guard(Semaphore.getCPtr(semaphore)), true) {
      if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the inherited ownership flag first means the base Dispose that follows sees
            // this object as not owned.
            swigCMemOwn = false;
            NORSANEXToolKitPINVOKE.delete_Semaphore_Guard(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        // Base cleanup runs last, after this class's handle is zeroed.
        base.Dispose();
      }
    }

    ~Guard() {
      Dispose();
    }

  }

  ~Semaphore() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The lock and the zeroed handle make concurrent or repeated Dispose and finalizer calls
      // delete the native semaphore at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Semaphore(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base Dispose runs after the derived handle is cleared, so derived cleanup always comes
      // first.
      base.Dispose();
    }
  }

}

}
