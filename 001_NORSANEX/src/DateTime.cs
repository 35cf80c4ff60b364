namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The toolkit's date; its managed helpers turn the native timestamps into System.DateTime.
/// </summary>
public class DateTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DateTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DateTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DateTime() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DateTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  #region CPP inline members

  static readonly System.DateTime UnixEpoch = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
  static readonly System.DateTime AppleEpoch = new System.DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc);

  /// <summary>
  /// The UTC date of a Unix timestamp (seconds since 1970-01-01).
  /// </summary>
  public static System.DateTime SystemDateTimeFromUnixTimestamp(long timestamp) {
    return UnixEpoch.AddSeconds(timestamp);
  }

  /// <summary>
  /// The UTC date of an Apple timestamp (seconds since 2001-01-01).
  /// </summary>
  public static System.DateTime SystemDateTimeFromAppleTimestamp(long timestamp) {
    return AppleEpoch.AddSeconds(timestamp);
  }

  #endregion

}

}
