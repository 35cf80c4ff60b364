namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Root wrapper of the native toolkit's objects (CoreObject and BackupItem derive from it). The
/// native object is deleted on Dispose only when this wrapper owns it.
/// </summary>
public class BasicObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BasicObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasicObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BasicObject() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_BasicObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  #region CPP inline members

  /// <summary>
  /// False once the wrapper is disposed (or was made over a null pointer); the managed properties
  /// of the wrappers check it before calling native code.
  /// </summary>
  public bool HasSwigHandle() {
    return swigCPtr.Handle != IntPtr.Zero;
  }

  /// <summary>
  /// Wraps the same native object as a T, without taking ownership. The caller checks first that
  /// the object is a T (TypeHelper, Device.type()); the wrapper itself is returned when it is a T
  /// already, and null when there is no native object.
  /// </summary>
  public T convertToType<T>() where T : BasicObject {
    if (this is T)
      return (T)this;
    if (!HasSwigHandle())
      return null;
    return (T)Activator.CreateInstance(typeof(T), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new object[] { swigCPtr.Handle, false }, null);
  }

  public T ConvertToType<T>() where T : BasicObject {
    return convertToType<T>();
  }

  /// <summary>
  /// Two wrappers are equal when they wrap the same native object: each callback, notification
  /// sender and ConvertToType makes a new wrapper, and the callers compare them with ==.
  /// </summary>
  public static bool operator ==(BasicObject a, BasicObject b) => ReferenceEquals(a, b) || (a is not null && b is not null && a.swigCPtr.Handle == b.swigCPtr.Handle);
  public static bool operator !=(BasicObject a, BasicObject b) => !(a == b);

  // The same for the dictionaries keyed by wrappers (the open operations of QuickLookHelper, the
  // media managers by device); wrappers without a native object stay equal only to themselves.
  public override bool Equals(object obj) => ReferenceEquals(this, obj) || (obj is BasicObject b && swigCPtr.Handle != IntPtr.Zero && swigCPtr.Handle == b.swigCPtr.Handle);
  public override int GetHashCode() => swigCPtr.Handle != IntPtr.Zero ? swigCPtr.Handle.GetHashCode() : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

  #endregion
}

}
