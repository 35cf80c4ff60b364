/*
 * Wraps a native shortcut object behind a handle and exposes its URL parts, name and icon path as
 * calls into the native interop layer. A constructor either adopts an existing pointer or asks the
 * native side to build a shortcut from nothing, from a URL object or from a URL string. The
 * pointer is also upcast and handed to the base class, which keeps its own view of it. Dispose, or
 * the finalizer, frees the native object at most once, and only when this wrapper owns it.
 */
namespace NORSANEX
{
    using System;
    using System.Runtime.InteropServices;

    public class Shortcut : Shortcut_PIMPL
    {
        /// <summary>
        /// Native pointer typed as this class; HandleRef keeps this wrapper alive for the length of
        /// each native call.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes the native object, and the base receives the
        /// upcast form of the same pointer.
        /// </summary>
        internal Shortcut(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Shortcut_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Shortcut obj)
        {
            // A null wrapper maps to a zero handle, so the native call receives a null pointer
            // instead of the code throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Shortcut()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                // The ownership flag is cleared before the delete and the handle is zeroed, so a
                // second Dispose, or the finalizer after an explicit Dispose, skips the delete.
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        NORSANEXToolKitPINVOKE.delete_Shortcut(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                // The base releases its own handle after this one has been cleared.
                base.Dispose();
            }
        }

        public Shortcut() : this(NORSANEXToolKitPINVOKE.new_Shortcut__SWIG_0(), true)
        {
        }

        public Shortcut(SWIGTYPE_p_CF__URL url) : this(NORSANEXToolKitPINVOKE.new_Shortcut__SWIG_1(SWIGTYPE_p_CF__URL.getCPtr(url)), true)
        {
            // Native errors are stored as a pending exception instead of crossing the boundary, so
            // the constructor checks for one once the native call has returned and throws it here.
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Shortcut(string url) : this(NORSANEXToolKitPINVOKE.new_Shortcut__SWIG_2(url), true)
        {
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public SWIGTYPE_p_CF__URL url()
        {
            // The returned URL wrapper is marked as owner, so disposing it frees the native URL it
            // holds.
            return new SWIGTYPE_p_CF__URL(NORSANEXToolKitPINVOKE.Shortcut_url(this.swigCPtr), true);
        }

        public string urlString()
        {
            return NORSANEXToolKitPINVOKE.Shortcut_urlString(this.swigCPtr);
        }

        public string scheme()
        {
            return NORSANEXToolKitPINVOKE.Shortcut_scheme(this.swigCPtr);
        }

        public string device()
        {
            return NORSANEXToolKitPINVOKE.Shortcut_device(this.swigCPtr);
        }

        public string path()
        {
            return NORSANEXToolKitPINVOKE.Shortcut_path(this.swigCPtr);
        }

        public string name()
        {
            return NORSANEXToolKitPINVOKE.Shortcut_name__SWIG_0(this.swigCPtr);
        }

        public string iconPath()
        {
            return NORSANEXToolKitPINVOKE.Shortcut_iconPath__SWIG_0(this.swigCPtr);
        }

        /// <summary>
        /// This overload, which takes a value, sets the name; the overload without an argument
        /// reads it.
        /// </summary>
        public void name(string value)
        {
            NORSANEXToolKitPINVOKE.Shortcut_name__SWIG_1(this.swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Setting the icon path can fail on the native side, unlike reading it, so this method
        /// checks for a pending exception afterward.
        /// </summary>
        public void iconPath(string value)
        {
            NORSANEXToolKitPINVOKE.Shortcut_iconPath__SWIG_1(this.swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
