namespace NORSANEX {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// The toolkit's analytics events: the native side reports each event (a name and its properties)
/// to the delegate the app sets.
/// </summary>
public class AppCenter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AppCenter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AppCenter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppCenter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_AppCenter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static AppCenter shared() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.AppCenter_shared();
    return (cPtr == IntPtr.Zero) ? null : new AppCenter(cPtr, false);
  }

  #region CPP inline members

  public delegate void EventDelegate(string eventName, Dictionary<string, string> properties);

  /// <summary>
  /// The callback as the native side calls it: the event name and its properties (a
  /// String_String_Map that the native side keeps).
  /// </summary>
  internal delegate void NativeEventDelegate(string eventName, IntPtr properties);

  // Kept alive for as long as the native side may call it.
  private static NativeEventDelegate _NativeEventDelegate;

  /// <summary>
  /// Hands each event of the toolkit to eventDelegate, with its properties copied (empty when it
  /// has none).
  /// </summary>
  public void SetDelegate(EventDelegate eventDelegate) {
    NativeEventDelegate nativeEventDelegate = (eventName, properties) => {
      var copy = new Dictionary<string, string>();
      if (properties != IntPtr.Zero) {
        foreach (KeyValuePair<string, string> pair in new String_String_Map(properties, false))
          copy[pair.Key] = pair.Value;
      }
      eventDelegate(eventName, copy);
    };
    _NativeEventDelegate = nativeEventDelegate;
    NORSANEXToolKitPINVOKE.AppCenter_setDelegate(swigCPtr, nativeEventDelegate);
  }

  #endregion
}

}
