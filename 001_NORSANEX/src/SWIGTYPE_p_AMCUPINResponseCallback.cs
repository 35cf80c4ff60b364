/*
 * Opaque wrapper for a native pointer that has no operations of its own: internal code wraps an
 * IntPtr in a HandleRef, and getCPtr returns that handle, or a zero handle for a null wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{
    public class SWIGTYPE_p_AMCUPINResponseCallback
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_AMCUPINResponseCallback(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_AMCUPINResponseCallback()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_AMCUPINResponseCallback obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
