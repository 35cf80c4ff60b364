/*
 * Holds a native pointer to a vector of storage item pointers as an opaque handle that this class
 * never reads or frees.
 */
namespace NORSANEX {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    ///Instance of wrapped SWIG class declared as:
    ///std::vector<NORSANEX::StorageItem *, std::allocator<NORSANEX::StorageItem *> >
    ///</summary>
    public class SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t {
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Passing this as the owner keeps the wrapper alive during native calls that take the
        /// handle.
        /// </summary>
        internal SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t obj) {
            // A null wrapper gives a null native pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
}
