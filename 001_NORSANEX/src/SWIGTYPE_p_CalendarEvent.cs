/*
 * Carries a native pointer that managed code passes along without looking inside; getCPtr returns
 * the stored HandleRef, or a zero handle when it is given null, so callers never dereference null.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{
    public class SWIGTYPE_p_CalendarEvent
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_CalendarEvent(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_CalendarEvent()
        {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_CalendarEvent obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
