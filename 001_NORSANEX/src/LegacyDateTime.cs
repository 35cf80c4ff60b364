/*
 * Wraps a native date-time object behind a HandleRef. Every instance method passes that handle to
 * a NORSANEXToolKitPINVOKE entry point, while the static helpers call native code without any
 * instance. Each public constructor obtains a fresh native pointer and takes ownership of it, and
 * Dispose, whether called directly or by the finalizer, deletes that object once and then zeroes
 * the handle. Calls that can fail natively check SWIGPendingException right after returning and
 * rethrow the recorded error in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class LegacyDateTime : IDisposable {
  /// <summary>
  /// These values cross to native code as plain ints and come back by casting, so 1 and 2 must
  /// match the native side. An int outside them casts to an unnamed enum value rather than failing.
  /// </summary>
  public enum TimestampType {
    TimestampTypeUnix = 1,
    TimestampTypeApple = 2
  }

  /// <summary>
  /// Pairs this wrapper with the native pointer. HandleRef keeps the wrapper reachable until a
  /// native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, this wrapper only views memory that
  /// something else owns.
  /// </summary>
  protected bool swigCMemOwn;

  internal LegacyDateTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native callee receives a null pointer instead of
  /// a NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(LegacyDateTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LegacyDateTime() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call and the handle is zeroed after it, so a
  /// second Dispose skips deletion. The lock keeps two threads from both passing the check.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LegacyDateTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public long timestamp() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_timestamp(swigCPtr);
  }

  /// <summary>
  /// Casts the native int back to TimestampType, so the enum's numeric values are the contract.
  /// </summary>
  public LegacyDateTime.TimestampType timestampStyle() {
    return (LegacyDateTime.TimestampType)NORSANEXToolKitPINVOKE.LegacyDateTime_timestampStyle(swigCPtr);
  }

  public LegacyDateTime() : this(NORSANEXToolKitPINVOKE.new_LegacyDateTime__SWIG_0(), true) {
  }

  /// <summary>
  /// An error recorded while handling dt is rethrown here, after the wrapper has already been built
  /// around the returned pointer.
  /// </summary>
  public LegacyDateTime(string dt) : this(NORSANEXToolKitPINVOKE.new_LegacyDateTime__SWIG_1(dt), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum goes across as its int value, for example TimestampTypeApple as 2, and nanoSeconds is
  /// forwarded unchanged.
  /// </summary>
  public LegacyDateTime(long timestamp, LegacyDateTime.TimestampType timestampType, bool nanoSeconds) : this(NORSANEXToolKitPINVOKE.new_LegacyDateTime__SWIG_2(timestamp, (int)timestampType, nanoSeconds), true) {
  }

  public LegacyDateTime(long timestamp, LegacyDateTime.TimestampType timestampType) : this(NORSANEXToolKitPINVOKE.new_LegacyDateTime__SWIG_3(timestamp, (int)timestampType), true) {
  }

  public LegacyDateTime(SWIGTYPE_p_FILETIME ft) : this(NORSANEXToolKitPINVOKE.new_LegacyDateTime__SWIG_4(SWIGTYPE_p_FILETIME.getCPtr(ft)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public static long currentTimestamp() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_currentTimestamp();
  }

  public static long currentLocalTimestamp() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_currentLocalTimestamp();
  }

  public static string durationInSecondsToHumanReadableLongString(ulong seconds, bool displaySeconds) {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_durationInSecondsToHumanReadableLongString(seconds, displaySeconds);
  }

  public static string durationInSecondsToHumanReadableShortString(ulong seconds, bool forceHours) {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_durationInSecondsToHumanReadableShortString__SWIG_0(seconds, forceHours);
  }

  public static string durationInSecondsToHumanReadableShortString(ulong seconds) {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_durationInSecondsToHumanReadableShortString__SWIG_1(seconds);
  }

  public static long convertUnixToAppleTimestamp(long timestamp) {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_convertUnixToAppleTimestamp(timestamp);
  }

  public static long convertAppleToUnixTimestamp(long timestamp) {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_convertAppleToUnixTimestamp(timestamp);
  }

  public long appleTimestamp() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_appleTimestamp(swigCPtr);
  }

  public long unixTimestamp() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_unixTimestamp(swigCPtr);
  }

  public long localTimeStamp() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_localTimeStamp(swigCPtr);
  }

  /// <summary>
  /// The returned FILETIME wrapper owns its native memory, so the caller is responsible for
  /// disposing it.
  /// </summary>
  public SWIGTYPE_p_FILETIME fileTime() {
    return new SWIGTYPE_p_FILETIME(NORSANEXToolKitPINVOKE.LegacyDateTime_fileTime(swigCPtr), true);
  }

  /// <summary>
  /// Both conversions return nothing, so any change lands on the native object behind this handle;
  /// read timestamp or timestampStyle afterwards to observe it.
  /// </summary>
  public void convertToAppleTimestamp() {
    NORSANEXToolKitPINVOKE.LegacyDateTime_convertToAppleTimestamp(swigCPtr);
  }

  public void convertToUnixTimestamp() {
    NORSANEXToolKitPINVOKE.LegacyDateTime_convertToUnixTimestamp(swigCPtr);
  }

  /// <summary>
  /// Only the two overloads that take arguments check for a pending native exception. The
  /// parameterless one returns the native string directly.
  /// </summary>
  public string formattedString(string format) {
    string ret = NORSANEXToolKitPINVOKE.LegacyDateTime_formattedString__SWIG_0(swigCPtr, format);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string formattedString(SWIGTYPE_p_CFDateFormatterStyle dateStyle, SWIGTYPE_p_CFDateFormatterStyle timeStyle) {
    string ret = NORSANEXToolKitPINVOKE.LegacyDateTime_formattedString__SWIG_1(swigCPtr, SWIGTYPE_p_CFDateFormatterStyle.getCPtr(dateStyle), SWIGTYPE_p_CFDateFormatterStyle.getCPtr(timeStyle));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string formattedString() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_formattedString__SWIG_2(swigCPtr);
  }

  public short minute() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_minute(swigCPtr);
  }

  public short hour() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_hour(swigCPtr);
  }

  public short dayOfMonth() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_dayOfMonth(swigCPtr);
  }

  public short month() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_month(swigCPtr);
  }

  public short dayOfWeek() {
    return NORSANEXToolKitPINVOKE.LegacyDateTime_dayOfWeek(swigCPtr);
  }

}

}
