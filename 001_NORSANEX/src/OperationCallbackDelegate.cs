namespace NORSANEX {
    using System;


    /// <summary>
    /// Called with the native operation (wrap it with new Operation(operation)). Keep a reference
    /// for as long as the native side may call it.
    /// </summary>
    public delegate void OperationCallbackDelegate(IntPtr operation);
}
