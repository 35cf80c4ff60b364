/*
 * Declares a set of opaque handle classes, each of which carries one native pointer and nothing
 * else. Each class stores a single HandleRef that pairs the wrapper object with a raw address. The
 * internal constructor builds that HandleRef from an IntPtr, and the static getCPtr hands it back
 * for use in native calls. A null wrapper maps to a zero pointer, so a null argument becomes a
 * null native pointer. No class here reads, copies or frees the memory behind its pointer, so that
 * memory's lifetime is not managed by these types.
 */
namespace NORSANEX {
    
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Opaque holder: it has no public members, and its stored pointer can be reached only through
    /// getCPtr, so code outside this assembly can receive and return instances but cannot see the
    /// address.
    /// </summary>
    public class SWIGTYPE_p_CallbackT_NORSANEX__Core__Progress_const_R_t__Group {
        /// <summary>
        /// Written only by the constructors and never reassigned, so an instance keeps the same
        /// handle for its whole life. While a platform invoke call holds this HandleRef, the
        /// runtime keeps the wrapper from being collected until the call returns.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Stores the address exactly as given, with this instance as the wrapper. No check is
        /// made, so an IntPtr.Zero argument produces a live wrapper whose getCPtr still yields a
        /// zero pointer.
        /// </summary>
        internal SWIGTYPE_p_CallbackT_NORSANEX__Core__Progress_const_R_t__Group(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Reachable only from derived classes. It leaves a zero pointer with a null wrapper, so
        /// getCPtr on such an instance returns the same content as getCPtr(null), and that handle
        /// keeps no object alive.
        /// </summary>
        protected SWIGTYPE_p_CallbackT_NORSANEX__Core__Progress_const_R_t__Group() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// For a null obj it builds a fresh HandleRef(null, IntPtr.Zero), so native code receives a
        /// null pointer instead of the caller hitting a NullReferenceException. Otherwise it
        /// returns the stored HandleRef, which is a struct and is copied by value.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_CallbackT_NORSANEX__Core__Progress_const_R_t__Group obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Follows the same pattern as the class above. Because each pointer kind has its own class,
    /// the compiler rejects passing one kind where another kind's getCPtr is expected.
    /// </summary>
    public class SWIGTYPE_p_CallbackT_t__Group {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_CallbackT_t__Group(IntPtr cPtr, bool futureUse) {
            // Two wrappers built from the same address are separate objects. The class does not
            // override Equals, so comparing them gives false even though both handles carry the
            // same pointer.
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_CallbackT_t__Group() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Worked case: for w built from address 0x1000, getCPtr(w) gives Handle 0x1000 and Wrapper
        /// w, while getCPtr(null) gives Handle IntPtr.Zero and Wrapper null.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_CallbackT_t__Group obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Holds a pointer typed by this class name without reading any value behind it. Managed code
    /// can only pass the pointer on, not inspect what it refers to.
    /// </summary>
    public class SWIGTYPE_p_CFDateFormatterStyle {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_CFDateFormatterStyle(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A subclass that uses this constructor cannot assign swigCPtr later, because the field is
        /// private. Its instances therefore stay tied to a zero pointer.
        /// </summary>
        protected SWIGTYPE_p_CFDateFormatterStyle() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_CFDateFormatterStyle obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same single-field layout. No finalizer or Dispose is declared, so letting an instance be
    /// collected releases nothing on the native side.
    /// </summary>
    public class SWIGTYPE_p_CFStringNormalizationForm {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_CFStringNormalizationForm(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_CFStringNormalizationForm() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// The returned HandleRef keeps obj reachable for as long as the struct itself is held.
        /// Storing the result in a long-lived field therefore extends the wrapper's lifetime as
        /// well.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_CFStringNormalizationForm obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// The class is public but its pointer-taking constructor is internal. Outside this assembly,
    /// instances come only from members of this assembly or from a subclass using the protected
    /// constructor.
    /// </summary>
    public class SWIGTYPE_p_CLI__Phase {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_CLI__Phase(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_CLI__Phase() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Internal visibility keeps raw handles within this assembly, so outside callers never
        /// touch the address directly.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_CLI__Phase obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Opaque like the others. No ToString override is declared, so printing an instance shows only
    /// the type name and never the pointer.
    /// </summary>
    public class SWIGTYPE_p_ContactDetail {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_ContactDetail(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_ContactDetail() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_ContactDetail obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same pattern. The class is not sealed, so it can be subclassed, but the subclass gets only
    /// the zero-pointer state from the protected constructor.
    /// </summary>
    public class SWIGTYPE_p_NORSANEX__ActivationManager {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__ActivationManager(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__ActivationManager() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// A null argument and a wrapper made by the protected constructor both lead to Handle ==
        /// IntPtr.Zero. Native code cannot tell these two cases apart.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__ActivationManager obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__ATHHelper {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__ATHHelper(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__ATHHelper() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__ATHHelper obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Holds one address and nothing more, so the class records no size, count or state about the
    /// target.
    /// </summary>
    public class SWIGTYPE_p_NORSANEX__BackupVersionImporter {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__BackupVersionImporter(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__BackupVersionImporter() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__BackupVersionImporter obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Stores the address as given, without tracking whether the target is still valid. A wrapper
    /// can outlive the native object it points at.
    /// </summary>
    public class SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__FSManager_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__FSManager_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__FSManager_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Returns the handle by value each time, so changes a caller makes to its own copy do not
        /// affect the instance.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__FSManager_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__MediaTrack_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__MediaTrack_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__MediaTrack_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__MediaTrack_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__OperationCopyBackup_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__OperationCopyBackup_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__OperationCopyBackup_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__OperationCopyBackup_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__Photo_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__Photo_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__Photo_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__Photo_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same opaque holder, here for the options type named in the class. The flag values behind the
    /// pointer are not exposed to managed code.
    /// </summary>
    public class SWIGTYPE_p_NORSANEX__Core__FlagsT_NORSANEX__OverwriteDialogBoxData__Options_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__FlagsT_NORSANEX__OverwriteDialogBoxData__Options_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__FlagsT_NORSANEX__OverwriteDialogBoxData__Options_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__FlagsT_NORSANEX__OverwriteDialogBoxData__Options_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__Core__LambdaOperation__Accessor {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__LambdaOperation__Accessor(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__LambdaOperation__Accessor() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__LambdaOperation__Accessor obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Opaque holder whose target cannot be enumerated or indexed from managed code, because no
    /// members for that are declared.
    /// </summary>
    public class SWIGTYPE_p_NORSANEX__Core__ObjectMapT_std__string_NORSANEX__MBDBRecord_p_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__ObjectMapT_std__string_NORSANEX__MBDBRecord_p_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__ObjectMapT_std__string_NORSANEX__MBDBRecord_p_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__ObjectMapT_std__string_NORSANEX__MBDBRecord_p_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__Core__ObjectVectorT_NORSANEX__MBDBRecord_p_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__ObjectVectorT_NORSANEX__MBDBRecord_p_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__ObjectVectorT_NORSANEX__MBDBRecord_p_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__ObjectVectorT_NORSANEX__MBDBRecord_p_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Holds the address only. Any value the native side writes through this pointer must be read
    /// by other native calls, since this class offers no accessor.
    /// </summary>
    public class SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same shape. Wrapping a pointer here does not register anything with native code; the class
    /// simply records the address it was handed.
    /// </summary>
    public class SWIGTYPE_p_NORSANEX__Core__ProgressCallback {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__ProgressCallback(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__ProgressCallback() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__ProgressCallback obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// Same single-HandleRef layout, with no members beyond the two constructors and getCPtr.
    /// </summary>
    public class SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__BackupOperation_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__CalendarEvent_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__CalendarEvent_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__CalendarEvent_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__CalendarEvent_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSAppDownloadManager_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSAppDownloadManager_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSAppDownloadManager_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSAppDownloadManager_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    public class SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSPairingDevice_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSPairingDevice_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSPairingDevice_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSPairingDevice_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }

    /// <summary>
    /// The last holder in the set. It has the same two constructors, with the internal one taking
    /// an address and the protected one leaving a zero pointer.
    /// </summary>
    public class SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSRestorableDevice_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSRestorableDevice_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSRestorableDevice_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// As with every class here, null maps to a zero pointer and any instance maps to its
        /// stored HandleRef, whose Wrapper is that instance or null.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSRestorableDevice_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
