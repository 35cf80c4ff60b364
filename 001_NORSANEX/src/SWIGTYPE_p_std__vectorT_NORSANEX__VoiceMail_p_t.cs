/*
 * Keeps a native pointer to a vector of voice mail pointers opaque, handing it to native calls
 * only through getCPtr.
 */
namespace NORSANEX {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    ///Instance of wrapped SWIG class declared as:
    ///std::vector<NORSANEX::VoiceMail *, std::allocator<NORSANEX::VoiceMail *> >
    ///</summary>
    public class SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMail_p_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMail_p_t(IntPtr cPtr, bool futureUse) {
            // The address is stored as given; the native vector is not copied.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMail_p_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__VoiceMail_p_t obj) {
            // A null wrapper gives IntPtr.Zero with no owner.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
}
