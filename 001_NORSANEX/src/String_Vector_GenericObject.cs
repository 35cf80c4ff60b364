/*
 * Wraps a native generic object that holds a String_Vector, as a subclass of CoreObject. The
 * constructor passes the upcast pointer to the base class and keeps the derived pointer in its own
 * swigCPtr, and Dispose releases the derived object before calling base.Dispose. get returns a
 * String_Vector wrapper built without ownership, while copy returns one that owns and frees its
 * vector.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{
    public class String_Vector_GenericObject : CoreObject
    {
        /// <summary>
        /// Pointer to the derived native object, kept apart from the upcast pointer given to
        /// CoreObject.
        /// </summary>
        private HandleRef swigCPtr;

        internal String_Vector_GenericObject(IntPtr cPtr, bool cMemoryOwn)
            : base(NORSANEXToolKitPINVOKE.String_Vector_GenericObject_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(String_Vector_GenericObject obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~String_Vector_GenericObject()
        {
            Dispose();
        }

        /// <summary>
        /// Clears the inherited ownership flag and deletes through the derived delete before
        /// base.Dispose runs.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        NORSANEXToolKitPINVOKE.delete_String_Vector_GenericObject(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public String_Vector_GenericObject()
            : this(NORSANEXToolKitPINVOKE.new_String_Vector_GenericObject__SWIG_0(), true)
        {
        }

        public String_Vector_GenericObject(String_Vector o)
            : this(NORSANEXToolKitPINVOKE.new_String_Vector_GenericObject__SWIG_1(String_Vector.getCPtr(o)), true)
        {
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Built with ownership false, so disposing the returned vector does not delete the native
        /// vector.
        /// </summary>
        public String_Vector get()
        {
            return new String_Vector(NORSANEXToolKitPINVOKE.String_Vector_GenericObject_get(swigCPtr), false);
        }

        /// <summary>
        /// Built with ownership true, so the returned vector's Dispose deletes the native vector it
        /// was given.
        /// </summary>
        public String_Vector copy()
        {
            return new String_Vector(NORSANEXToolKitPINVOKE.String_Vector_GenericObject_copy(swigCPtr), true);
        }
    }
}
