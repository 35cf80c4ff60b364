/*
 * Wraps an opaque native pointer to a vector of photo pointers, read back only by getCPtr when it
 * is passed to native code.
 */
namespace NORSANEX {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    ///Instance of wrapped SWIG class declared as:
    ///std::vector<NORSANEX::Photo *, std::allocator<NORSANEX::Photo *> >
    ///</summary>
    public class SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Holds a zero address with no owner, for subclasses built without a native object.
        /// </summary>
        protected SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t obj) {
            // Null maps to a zero handle rather than being dereferenced.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
}
