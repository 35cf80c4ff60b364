/*
 * Opaque handle type for a native callback pointer: the internal constructor stores the IntPtr in
 * a HandleRef tied to this wrapper, and getCPtr returns that handle or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{
    public class SWIGTYPE_p_CallbackT_NORSANEX__Core__Operation_R_t__Group
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_CallbackT_NORSANEX__Core__Operation_R_t__Group(IntPtr cPtr, bool futureUse)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_CallbackT_NORSANEX__Core__Operation_R_t__Group()
        {
            // Subclasses start with an empty handle and no native object.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_CallbackT_NORSANEX__Core__Operation_R_t__Group obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
