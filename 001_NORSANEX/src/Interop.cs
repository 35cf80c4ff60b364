/*
 * Wraps raw native pointers in opaque managed objects so the pointers can be handed back to native
 * calls without exposing what they point to. Each class holds one HandleRef. The internal
 * constructor pairs the pointer with its wrapper, and the protected constructor builds an empty
 * handle for derived types. The static getCPtr returns the stored handle, or a zero handle when
 * given a null wrapper. None of these classes frees the native memory it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

    public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t {
        /// <summary>
        /// The HandleRef keeps this wrapper reachable for the duration of an interop call that
        /// receives it, so the garbage collector cannot reclaim the wrapper mid-call.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Stores cPtr exactly as given; a zero pointer is accepted and yields a handle that native
        /// code receives as null.
        /// </summary>
        internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t(IntPtr cPtr, bool futureUse) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Produces the same value getCPtr returns for a null wrapper, with no owning object and a
        /// zero pointer.
        /// </summary>
        protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t() {
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t obj) {
          // A null wrapper maps to a zero handle instead of throwing, so callers can pass an
          // absent object to native code as a null pointer.
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same pattern as the class above; because each pointer kind has its own class, the compiler
    /// rejects passing one kind of pointer where another is expected.
    /// </summary>
    public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__MessageGroup_p_std__lessT_std__string_t_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__MessageGroup_p_std__lessT_std__string_t_t(IntPtr cPtr, bool futureUse) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__MessageGroup_p_std__lessT_std__string_t_t() {
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__MessageGroup_p_std__lessT_std__string_t_t obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same handle pattern, with the same null and zero-pointer behaviour.
    /// </summary>
    public class SWIGTYPE_p_std__setT_NORSANEX__LocalFileSystem__AdvancedFileInfo_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__setT_NORSANEX__LocalFileSystem__AdvancedFileInfo_t(IntPtr cPtr, bool futureUse) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__setT_NORSANEX__LocalFileSystem__AdvancedFileInfo_t() {
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__setT_NORSANEX__LocalFileSystem__AdvancedFileInfo_t obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same handle pattern; getCPtr again maps null to a zero handle.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t(IntPtr cPtr, bool futureUse) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t() {
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same handle pattern, kept distinct from the other wrappers by type.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t(IntPtr cPtr, bool futureUse) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t() {
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same handle pattern; the protected constructor again leaves a zero pointer.
    /// </summary>
    public class SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t(IntPtr cPtr, bool futureUse) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t() {
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

}
