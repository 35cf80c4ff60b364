/*
 * Wraps a native pointer to a vector of voice memo pointers; the class gives no access to the
 * elements, only the raw handle.
 */
namespace NORSANEX {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    ///Instance of wrapped SWIG class declared as:
    ///std::vector<NORSANEX::VoiceMemo *, std::allocator<NORSANEX::VoiceMemo *> >
    ///</summary>
    public class SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t() {
            // Starts with a zero address, so getCPtr on such an instance yields a null pointer.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMemo_p_t obj) {
            // Null maps to a zero handle.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
}
