using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX
{
    /// <summary>
    /// Exposes a native vector of strings as an IList&lt;string&gt;, converting each element to and
    /// from a managed string at the call boundary. Each method passes swigCPtr to a
    /// NORSANEXToolKitPINVOKE function and then, where the call can fail, rethrows any
    /// SWIGPendingException the native side recorded. Creating the vector in a public constructor
    /// gives the wrapper ownership, and Dispose or the finalizer then deletes it; a wrapper built
    /// through the internal constructor with false leaves the native vector alone. Searching,
    /// removal and range changes all run on the native side, and the nested enumerator detects size
    /// changes during a walk.
    /// </summary>
    public class String_Vector : IDisposable, IEnumerable, IList<string>, ICollection<string>, IEnumerable<string>
    {
        /// <summary>
        /// HandleRef keeps this wrapper reachable while a platform call uses the native pointer; it
        /// becomes a zero handle after Dispose.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native vector. It is set by the public constructors,
        /// GetRange and Repeat, and by callers of the internal constructor such as
        /// String_Vector_GenericObject.copy.
        /// </summary>
        protected bool swigCMemOwn;

        internal String_Vector(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper yields a zero handle, so it reaches native calls as a null pointer
        /// instead of failing here.
        /// </summary>
        internal static HandleRef getCPtr(String_Vector obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Safety net for undisposed wrappers: it calls Dispose so an owned native vector is still
        /// released.
        /// </summary>
        ~String_Vector()
        {
            Dispose();
        }

        /// <summary>
        /// The lock prevents two Dispose calls on the same object from interleaving. The flag is
        /// cleared before the delete and the handle is zeroed afterwards, so repeated calls, and
        /// the finalizer after an explicit Dispose, do nothing.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        NORSANEXToolKitPINVOKE.delete_String_Vector(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Chains to this() for an empty owned native vector and then appends each item in order.
        /// foreach casts each item to string, so an item of another type throws
        /// InvalidCastException after the earlier items were added.
        /// </summary>
        public String_Vector(ICollection c)
            : this()
        {
            if (c == null)
            {
                throw new ArgumentNullException("c");
            }
            foreach (string element in c)
            {
                Add(element);
            }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Both accessors pass the index straight to the native side, which does the bounds
        /// checking; a bad index comes back as a pending exception.
        /// </summary>
        public string this[int index]
        {
            get { return getitem(index); }
            set { setitem(index, value); }
        }

        public int Capacity
        {
            get { return (int)capacity(); }
            // Rejects any value below size() before reserve is called. The int and uint are
            // compared as long, so a negative value such as -1 is always smaller and throws, and
            // the uint cast only sees values of 0 or more.
            set
            {
                if (value < size())
                {
                    throw new ArgumentOutOfRangeException("Capacity");
                }
                reserve((uint)value);
            }
        }

        public int Count
        {
            // size() is unsigned and is cast to the int that ICollection<string>.Count requires.
            get { return (int)size(); }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public void CopyTo(string[] array)
        {
            CopyTo(0, array, 0, Count);
        }

        /// <summary>
        /// Copies the whole vector into array starting at arrayIndex; all argument checks happen in
        /// the four-argument overload.
        /// </summary>
        public void CopyTo(string[] array, int arrayIndex)
        {
            CopyTo(0, array, arrayIndex, Count);
        }

        /// <summary>
        /// All checks come before any element moves. For example, an array of length 4 with
        /// arrayIndex 2 and count 3 fails because 2 + 3 = 5 is greater than 4. Elements are fetched
        /// one by one through getitemcopy.
        /// </summary>
        public void CopyTo(int index, string[] array, int arrayIndex, int count)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index", "Value is less than zero");
            }
            if (arrayIndex < 0)
            {
                throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
            }
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count", "Value is less than zero");
            }
            if (array.Rank > 1)
            {
                throw new ArgumentException("Multi dimensional array.", "array");
            }
            if (index + count > Count || arrayIndex + count > array.Length)
            {
                throw new ArgumentException("Number of elements to copy is too large.");
            }
            for (int i = 0; i < count; i++)
            {
                array.SetValue(getitemcopy(index + i), arrayIndex + i);
            }
        }

        IEnumerator<string> IEnumerable<string>.GetEnumerator()
        {
            return new String_VectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new String_VectorEnumerator(this);
        }

        /// <summary>
        /// foreach picks this public method with its concrete return type; the explicit interface
        /// versions create the same enumerator.
        /// </summary>
        public String_VectorEnumerator GetEnumerator()
        {
            return new String_VectorEnumerator(this);
        }

        public void Clear()
        {
            NORSANEXToolKitPINVOKE.String_Vector_Clear(swigCPtr);
        }

        /// <summary>
        /// The string is marshalled to the native side and appended, and a native error is rethrown
        /// as a managed exception.
        /// </summary>
        public void Add(string x)
        {
            NORSANEXToolKitPINVOKE.String_Vector_Add(swigCPtr, x);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        private uint size()
        {
            return NORSANEXToolKitPINVOKE.String_Vector_size(swigCPtr);
        }

        private uint capacity()
        {
            return NORSANEXToolKitPINVOKE.String_Vector_capacity(swigCPtr);
        }

        private void reserve(uint n)
        {
            NORSANEXToolKitPINVOKE.String_Vector_reserve(swigCPtr, n);
        }

        /// <summary>
        /// Starts with an empty native vector owned by this wrapper.
        /// </summary>
        public String_Vector()
            : this(NORSANEXToolKitPINVOKE.new_String_Vector__SWIG_0(), true)
        {
        }

        /// <summary>
        /// Builds a new native vector from other and owns it; a null other is passed as a zero
        /// handle.
        /// </summary>
        public String_Vector(String_Vector other)
            : this(NORSANEXToolKitPINVOKE.new_String_Vector__SWIG_1(getCPtr(other)), true)
        {
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The requested capacity is forwarded to the native constructor, and any recorded native
        /// error is thrown once the wrapper exists.
        /// </summary>
        public String_Vector(int capacity)
            : this(NORSANEXToolKitPINVOKE.new_String_Vector__SWIG_2(capacity), true)
        {
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Used only by CopyTo; both this method and getitem return a managed string built from the
        /// native element.
        /// </summary>
        private string getitemcopy(int index)
        {
            string ret = NORSANEXToolKitPINVOKE.String_Vector_getitemcopy(swigCPtr, index);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Backs the indexer getter and therefore the enumerator's reads.
        /// </summary>
        private string getitem(int index)
        {
            string ret = NORSANEXToolKitPINVOKE.String_Vector_getitem(swigCPtr, index);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void setitem(int index, string val)
        {
            NORSANEXToolKitPINVOKE.String_Vector_setitem(swigCPtr, index, val);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddRange(String_Vector values)
        {
            NORSANEXToolKitPINVOKE.String_Vector_AddRange(swigCPtr, getCPtr(values));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a new owned vector for the range, or null when the native call returns a zero
        /// pointer; range errors come back as a pending exception.
        /// </summary>
        public String_Vector GetRange(int index, int count)
        {
            IntPtr cPtr = NORSANEXToolKitPINVOKE.String_Vector_GetRange(swigCPtr, index, count);
            String_Vector ret = (cPtr == IntPtr.Zero) ? null : new String_Vector(cPtr, true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Insert(int index, string x)
        {
            NORSANEXToolKitPINVOKE.String_Vector_Insert(swigCPtr, index, x);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, String_Vector values)
        {
            NORSANEXToolKitPINVOKE.String_Vector_InsertRange(swigCPtr, index, getCPtr(values));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index)
        {
            NORSANEXToolKitPINVOKE.String_Vector_RemoveAt(swigCPtr, index);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count)
        {
            NORSANEXToolKitPINVOKE.String_Vector_RemoveRange(swigCPtr, index, count);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new owned vector from value and count on the native side, or returns null for
        /// a zero pointer.
        /// </summary>
        public static String_Vector Repeat(string value, int count)
        {
            IntPtr cPtr = NORSANEXToolKitPINVOKE.String_Vector_Repeat(value, count);
            String_Vector ret = (cPtr == IntPtr.Zero) ? null : new String_Vector(cPtr, true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Reverse()
        {
            NORSANEXToolKitPINVOKE.String_Vector_Reverse__SWIG_0(swigCPtr);
        }

        public void Reverse(int index, int count)
        {
            NORSANEXToolKitPINVOKE.String_Vector_Reverse__SWIG_1(swigCPtr, index, count);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, String_Vector values)
        {
            NORSANEXToolKitPINVOKE.String_Vector_SetRange(swigCPtr, index, getCPtr(values));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Contains, IndexOf, LastIndexOf and Remove all compare strings on the native side and
        /// return its result unchanged after the pending-exception check.
        /// </summary>
        public bool Contains(string value)
        {
            bool ret = NORSANEXToolKitPINVOKE.String_Vector_Contains(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int IndexOf(string value)
        {
            int ret = NORSANEXToolKitPINVOKE.String_Vector_IndexOf(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int LastIndexOf(string value)
        {
            int ret = NORSANEXToolKitPINVOKE.String_Vector_LastIndexOf(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The bool comes from the native call; the ICollection&lt;string&gt;.Remove contract is
        /// met through this method.
        /// </summary>
        public bool Remove(string value)
        {
            bool ret = NORSANEXToolKitPINVOKE.String_Vector_Remove(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Iterates by index through the indexer. currentSize is fixed when the enumerator is
        /// created, and MoveNext returns false as soon as Count no longer matches it, so a vector
        /// changed mid-walk ends the loop.
        /// </summary>
        public sealed class String_VectorEnumerator : IEnumerator, IEnumerator<string>, IDisposable
        {
            private String_Vector collectionRef;
            private int currentIndex;
            /// <summary>
            /// Holds the string read by the last successful MoveNext, and is null after a failed
            /// move.
            /// </summary>
            private object currentObject;
            private int currentSize;

            public String_VectorEnumerator(String_Vector collection)
            {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
                currentSize = collectionRef.Count;
            }

            /// <summary>
            /// Throws if MoveNext has not been called, if the index is past the recorded size, or
            /// if the last move failed and left currentObject null.
            /// </summary>
            public string Current
            {
                get
                {
                    if (currentIndex == -1)
                        throw new InvalidOperationException("Enumeration not started.");
                    if (currentIndex > currentSize - 1)
                        throw new InvalidOperationException("Enumeration finished.");
                    if (currentObject == null)
                        throw new InvalidOperationException("Collection modified.");
                    return (string)currentObject;
                }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            /// <summary>
            /// For example, with 3 elements the fourth call fails because 2 + 1 &lt; 3 is false;
            /// the index stays at 2 and currentObject is cleared.
            /// </summary>
            public bool MoveNext()
            {
                int size = collectionRef.Count;
                bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
                if (moveOkay)
                {
                    currentIndex++;
                    currentObject = collectionRef[currentIndex];
                }
                else
                {
                    currentObject = null;
                }
                return moveOkay;
            }

            /// <summary>
            /// The state is reset first, so the enumerator is back at its start even when the
            /// modification check throws.
            /// </summary>
            public void Reset()
            {
                currentIndex = -1;
                currentObject = null;
                if (collectionRef.Count != currentSize)
                {
                    throw new InvalidOperationException("Collection modified.");
                }
            }

            /// <summary>
            /// Resets only the iteration state; the vector stays alive.
            /// </summary>
            public void Dispose()
            {
                currentIndex = -1;
                currentObject = null;
            }
        }
    }
}
