/*
 * Wraps an opaque native pointer to a vector of photo album pointers, exposed only through getCPtr
 * for native calls.
 */
namespace NORSANEX {
    
    
    /// <summary>
    ///Instance of wrapped SWIG class declared as:
    ///std::vector<NORSANEX::PhotoAlbum *, std::allocator<NORSANEX::PhotoAlbum *> >
    ///</summary>
    public class SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        internal SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t(System.IntPtr cPtr, bool futureUse) {
            // The wrapper owns the HandleRef, keeping it reachable while native code uses the
            // pointer.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t() {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        
        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t obj) {
            // A null wrapper yields a zero handle, so native code receives a null pointer.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
}
