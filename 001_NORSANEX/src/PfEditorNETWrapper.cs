/*
 * Three managed classes each wrap one raw native pointer, so that these pointer types cannot be
 * mixed up at compile time. Each class stores a single HandleRef, and same-assembly code reads it
 * through a static getCPtr. None of the classes frees the memory it points to.
 */
namespace NORSANEX {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class SWIGTYPE_p_std__wstring {
        /// <summary>
        /// The wrapper is the owner of this HandleRef, so the marshaler keeps the wrapper from
        /// being collected until a native call that is given this handle returns.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        internal SWIGTYPE_p_std__wstring(System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_std__wstring() {
            // Gives derived classes a zero pointer with no owner, so getCPtr returns the same
            // value for such an instance as it does for null.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        
        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__wstring obj) {
            // A null wrapper becomes a zero handle instead of throwing, so native code receives a
            // null pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Follows the same pattern as the class above, for an untyped pointer.
    /// </summary>
    public class SWIGTYPE_p_void {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        internal SWIGTYPE_p_void(System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_void() {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        
        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_void obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Follows the same pattern again, and only the type name differs.
    /// </summary>
    public class SWIGTYPE_p__AMDeviceNotification {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        internal SWIGTYPE_p__AMDeviceNotification(System.IntPtr cPtr, bool futureUse) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p__AMDeviceNotification() {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        
        internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p__AMDeviceNotification obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
