namespace NORSANEX {

/// <summary>
/// Called by the native toolkit when it reports an exception to managed code
/// (NativeException.setExceptionDelegate); the caller keeps the delegate alive.
/// </summary>
public delegate void ExceptionDelegate(int code, string title, string reason, string report);

}
