/*
 * Gives managed code access to a native shortcut store: listing every shortcut or only those for
 * one device, adding shortcuts, renaming them and removing them. Each method passes its own native
 * pointer and its arguments to the interop layer. Most methods then check the pending-exception
 * slot and rethrow whatever the native side recorded. An instance comes either from getInstance,
 * which wraps a native object without owning it, or from the public constructor, which creates a
 * native object and owns it. Lists come back as Shortcut_Vector wrappers that own their native
 * storage.
 */
namespace NORSANEX
{
    using System;
    using System.Runtime.InteropServices;

    public class ShortcutManager : IDisposable
    {
        /// <summary>
        /// Handle to the native manager; once disposed it is zero, and later method calls pass a
        /// null pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native object; it is protected, so derived
        /// classes can read and clear it.
        /// </summary>
        protected bool swigCMemOwn;

        internal ShortcutManager(IntPtr cPtr, bool cMemoryOwn)
        {
            // Ownership is fixed here: getInstance passes false and the public constructor passes
            // true.
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ShortcutManager obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ShortcutManager()
        {
            this.Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // The native delete runs only when this wrapper owns the object, but the handle is
                // cleared either way, so a repeated Dispose does nothing.
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        NORSANEXToolKitPINVOKE.delete_ShortcutManager(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Suppressing finalization stops the finalizer from calling Dispose again after an
                // explicit call.
                GC.SuppressFinalize(this);
            }
        }

        public static string NotificationShortcutsChanged
        {
            get
            {
                // The value is fetched from the native side on every get rather than cached here.
                return NORSANEXToolKitPINVOKE.ShortcutManager_NotificationShortcutsChanged_get();
            }
        }

        public static ShortcutManager getInstance()
        {
            IntPtr cPtr = NORSANEXToolKitPINVOKE.ShortcutManager_getInstance();
            // A zero pointer from the native side yields null rather than a wrapper around
            // nothing, and ownership is false, so disposing the result leaves the native instance
            // alive.
            return ((cPtr == IntPtr.Zero) ? null : new ShortcutManager(cPtr, false));
        }

        public Shortcut_Vector shortcuts()
        {
            // The vector wrapper takes ownership of the native list it receives, so disposing it
            // frees that list.
            return new Shortcut_Vector(NORSANEXToolKitPINVOKE.ShortcutManager_shortcuts(this.swigCPtr), true);
        }

        public Shortcut_Vector shortcutsForDevice(string deviceID)
        {
            // The vector is built before the pending check; if an exception is pending, it is
            // thrown and the vector is left for its own finalizer to free.
            Shortcut_Vector vector = new Shortcut_Vector(NORSANEXToolKitPINVOKE.ShortcutManager_shortcutsForDevice(this.swigCPtr, deviceID), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
            return vector;
        }

        public void addShortcut(Shortcut shortcut)
        {
            // A null shortcut reaches the native side as a zero pointer through getCPtr, and any
            // error recorded there is rethrown here.
            NORSANEXToolKitPINVOKE.ShortcutManager_addShortcut__SWIG_0(this.swigCPtr, Shortcut.getCPtr(shortcut));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The two-argument overloads pass a URL, given as a wrapper or as a string, plus an icon
        /// path; the three-argument overloads also pass a name.
        /// </summary>
        public void addShortcut(SWIGTYPE_p_CF__URL url, string iconPath)
        {
            NORSANEXToolKitPINVOKE.ShortcutManager_addShortcut__SWIG_1(this.swigCPtr, SWIGTYPE_p_CF__URL.getCPtr(url), iconPath);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void addShortcut(string url, string iconPath)
        {
            NORSANEXToolKitPINVOKE.ShortcutManager_addShortcut__SWIG_2(this.swigCPtr, url, iconPath);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void addShortcut(SWIGTYPE_p_CF__URL url, string name, string iconPath)
        {
            NORSANEXToolKitPINVOKE.ShortcutManager_addShortcut__SWIG_3(this.swigCPtr, SWIGTYPE_p_CF__URL.getCPtr(url), name, iconPath);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void addShortcut(string url, string name, string iconPath)
        {
            NORSANEXToolKitPINVOKE.ShortcutManager_addShortcut__SWIG_4(this.swigCPtr, url, name, iconPath);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// These take the same arguments as the three-argument addShortcut overloads but go to a
        /// separate native entry point.
        /// </summary>
        public void addShortcutWithSuggestedName(SWIGTYPE_p_CF__URL url, string name, string iconPath)
        {
            NORSANEXToolKitPINVOKE.ShortcutManager_addShortcutWithSuggestedName__SWIG_0(this.swigCPtr, SWIGTYPE_p_CF__URL.getCPtr(url), name, iconPath);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void addShortcutWithSuggestedName(string url, string name, string iconPath)
        {
            NORSANEXToolKitPINVOKE.ShortcutManager_addShortcutWithSuggestedName__SWIG_1(this.swigCPtr, url, name, iconPath);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The one-argument form passes only the shortcut; the overload below also passes a name.
        /// </summary>
        public void renameShortcut(Shortcut shortcut)
        {
            NORSANEXToolKitPINVOKE.ShortcutManager_renameShortcut__SWIG_0(this.swigCPtr, Shortcut.getCPtr(shortcut));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void renameShortcut(Shortcut shortcut, string name)
        {
            NORSANEXToolKitPINVOKE.ShortcutManager_renameShortcut__SWIG_1(this.swigCPtr, Shortcut.getCPtr(shortcut), name);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The shortcut to remove is identified to the native side by its pointer; errors are
        /// rethrown as in the methods above.
        /// </summary>
        public void removeShortcut(Shortcut shortcut)
        {
            NORSANEXToolKitPINVOKE.ShortcutManager_removeShortcut(this.swigCPtr, Shortcut.getCPtr(shortcut));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
            {
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The native manager created here is owned by this wrapper, unlike the one getInstance
        /// returns.
        /// </summary>
        public ShortcutManager() : this(NORSANEXToolKitPINVOKE.new_ShortcutManager(), true)
        {
        }
    }
}
