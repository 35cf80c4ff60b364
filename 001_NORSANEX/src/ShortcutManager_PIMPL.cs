/*
 * Holds a native pointer together with an ownership flag. On Dispose or finalization it deletes
 * the native object at most once, and only when it owns that object. Its public constructor
 * creates a new native instance and takes ownership of it.
 */
namespace NORSANEX
{
    using System;
    using System.Runtime.InteropServices;

    public class ShortcutManager_PIMPL : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// When cMemoryOwn is false, Dispose only forgets the pointer and leaves the native object
        /// in place.
        /// </summary>
        internal ShortcutManager_PIMPL(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ShortcutManager_PIMPL obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ShortcutManager_PIMPL()
        {
            this.Dispose();
        }

        public virtual void Dispose()
        {
            // The lock keeps the check, delete and clear steps from running twice at the same
            // time.
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        // The flag is cleared before the delete, so any later Dispose skips the
                        // native call.
                        this.swigCMemOwn = false;
                        NORSANEXToolKitPINVOKE.delete_ShortcutManager_PIMPL(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public ShortcutManager_PIMPL() : this(NORSANEXToolKitPINVOKE.new_ShortcutManager_PIMPL(), true)
        {
        }
    }
}
