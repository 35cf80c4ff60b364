/*
 * Presents a native vector of String_String_Pair values as a growable .NET list. Each operation
 * passes swigCPtr to a NORSANEXToolKitPINVOKE function, and calls that can fail then check
 * SWIGPendingException and rethrow the error the native side recorded. swigCMemOwn decides whether
 * Dispose or the finalizer deletes the native vector, so a wrapper frees it only when built with
 * ownership. Indexer reads return element wrappers built without ownership, while CopyTo uses
 * owned copies. The nested enumerator reads through the indexer and stops once Count differs from
 * the size it saw when it was created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX
{
    public class String_String_Pair_Vector : IDisposable, IEnumerable, IEnumerable<String_String_Pair>
    {
        /// <summary>
        /// Native vector pointer, held in a HandleRef so this wrapper stays reachable during each
        /// platform call that uses it; Dispose sets it back to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native vector. The public constructors, GetRange
        /// and Repeat set it, and the internal constructor lets callers pass false for a vector
        /// they do not own.
        /// </summary>
        protected bool swigCMemOwn;

        internal String_String_Pair_Vector(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null, so a null vector argument reaches the native call as a
        /// null pointer instead of raising a NullReferenceException here.
        /// </summary>
        internal static HandleRef getCPtr(String_String_Pair_Vector obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only for wrappers that were never disposed explicitly, and routes through Dispose
        /// so an owned native vector is still freed.
        /// </summary>
        ~String_String_Pair_Vector()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // The lock serialises Dispose calls on this object. The ownership flag is cleared
            // before the delete and the handle is zeroed afterwards, so a second call, including
            // the finalizer, skips the native delete.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        NORSANEXToolKitPINVOKE.delete_String_String_Pair_Vector(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Once disposal has run, the finalizer has nothing left to do.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// this() first creates an empty owned native vector, and then Add appends each element.
        /// foreach casts every element to String_String_Pair, so a collection holding another type
        /// throws InvalidCastException partway through.
        /// </summary>
        public String_String_Pair_Vector(ICollection c)
            : this()
        {
            if (c == null)
            {
                throw new ArgumentNullException("c");
            }
            foreach (String_String_Pair element in c)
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
        /// Reads go through getitem and writes pass the value's handle to setitem. Index range
        /// checks happen on the native side and come back as a pending exception.
        /// </summary>
        public String_String_Pair this[int index]
        {
            get { return getitem(index); }
            set { setitem(index, value); }
        }

        public int Capacity
        {
            get { return (int)capacity(); }
            // A value below the current Count throws before reserve is called. Because the int and
            // uint are compared as long, a negative value is always below size(): for example, -1
            // < 0 on an empty vector. The uint cast therefore never receives a negative number.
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
            // size() is unsigned, and the cast gives the int count that .NET collection code
            // expects.
            get { return (int)size(); }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// Copies the whole vector into array starting at position 0; the four-argument overload
        /// does all the checks.
        /// </summary>
        public void CopyTo(String_String_Pair[] array)
        {
            CopyTo(0, array, 0, Count);
        }

        public void CopyTo(String_String_Pair[] array, int arrayIndex)
        {
            CopyTo(0, array, arrayIndex, Count);
        }

        /// <summary>
        /// Copies count elements from position index into array starting at arrayIndex. For
        /// example, with Count 5, index 3 and count 3, 3 + 3 = 6 is greater than 5, so the call
        /// throws ArgumentException before it copies anything. Each slot receives an owned copy
        /// from getitemcopy, not the wrapper the indexer returns.
        /// </summary>
        public void CopyTo(int index, String_String_Pair[] array, int arrayIndex, int count)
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

        IEnumerator<String_String_Pair> IEnumerable<String_String_Pair>.GetEnumerator()
        {
            return new String_String_Pair_VectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new String_String_Pair_VectorEnumerator(this);
        }

        /// <summary>
        /// foreach uses this public GetEnumerator with its concrete return type and so gets the
        /// sealed enumerator directly; the two interface versions return the same type.
        /// </summary>
        public String_String_Pair_VectorEnumerator GetEnumerator()
        {
            return new String_String_Pair_VectorEnumerator(this);
        }

        public void Clear()
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_Clear(swigCPtr);
        }

        /// <summary>
        /// Passes the handle of x, which is a zero handle when x is null, and rethrows any error
        /// the native side recorded.
        /// </summary>
        public void Add(String_String_Pair x)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_Add(swigCPtr, String_String_Pair.getCPtr(x));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        private uint size()
        {
            return NORSANEXToolKitPINVOKE.String_String_Pair_Vector_size(swigCPtr);
        }

        private uint capacity()
        {
            return NORSANEXToolKitPINVOKE.String_String_Pair_Vector_capacity(swigCPtr);
        }

        private void reserve(uint n)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_reserve(swigCPtr, n);
        }

        /// <summary>
        /// Creates an empty native vector and takes ownership of it.
        /// </summary>
        public String_String_Pair_Vector()
            : this(NORSANEXToolKitPINVOKE.new_String_String_Pair_Vector__SWIG_0(), true)
        {
        }

        /// <summary>
        /// The native side builds a new vector from other, and this wrapper owns the result; a null
        /// other reaches it as a zero handle.
        /// </summary>
        public String_String_Pair_Vector(String_String_Pair_Vector other)
            : this(NORSANEXToolKitPINVOKE.new_String_String_Pair_Vector__SWIG_1(getCPtr(other)), true)
        {
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The requested capacity goes to the native constructor unchanged, and a native error is
        /// rethrown after the wrapper is built.
        /// </summary>
        public String_String_Pair_Vector(int capacity)
            : this(NORSANEXToolKitPINVOKE.new_String_String_Pair_Vector__SWIG_2(capacity), true)
        {
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps a native copy of the element with the ownership flag set to true; CopyTo uses
        /// this, so the copied elements are not the wrappers the indexer hands out.
        /// </summary>
        private String_String_Pair getitemcopy(int index)
        {
            String_String_Pair ret = new String_String_Pair(NORSANEXToolKitPINVOKE.String_String_Pair_Vector_getitemcopy(swigCPtr, index), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the native element pointer with the ownership flag set to false, unlike
        /// getitemcopy. The indexer and the enumerator both return values from here.
        /// </summary>
        private String_String_Pair getitem(int index)
        {
            String_String_Pair ret = new String_String_Pair(NORSANEXToolKitPINVOKE.String_String_Pair_Vector_getitem(swigCPtr, index), false);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void setitem(int index, String_String_Pair val)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_setitem(swigCPtr, index, String_String_Pair.getCPtr(val));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddRange(String_String_Pair_Vector values)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_AddRange(swigCPtr, getCPtr(values));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the returned pointer as a new owned vector, or returns null if the pointer is
        /// zero. The pending-exception check runs after the wrapper is built.
        /// </summary>
        public String_String_Pair_Vector GetRange(int index, int count)
        {
            IntPtr cPtr = NORSANEXToolKitPINVOKE.String_String_Pair_Vector_GetRange(swigCPtr, index, count);
            String_String_Pair_Vector ret = (cPtr == IntPtr.Zero) ? null : new String_String_Pair_Vector(cPtr, true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Insert(int index, String_String_Pair x)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_Insert(swigCPtr, index, String_String_Pair.getCPtr(x));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, String_String_Pair_Vector values)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_InsertRange(swigCPtr, index, getCPtr(values));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_RemoveAt(swigCPtr, index);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_RemoveRange(swigCPtr, index, count);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new owned vector from value and count through the native Repeat, or returns
        /// null when the native call returns a zero pointer.
        /// </summary>
        public static String_String_Pair_Vector Repeat(String_String_Pair value, int count)
        {
            IntPtr cPtr = NORSANEXToolKitPINVOKE.String_String_Pair_Vector_Repeat(String_String_Pair.getCPtr(value), count);
            String_String_Pair_Vector ret = (cPtr == IntPtr.Zero) ? null : new String_String_Pair_Vector(cPtr, true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Reverse()
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_Reverse__SWIG_0(swigCPtr);
        }

        public void Reverse(int index, int count)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_Reverse__SWIG_1(swigCPtr, index, count);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, String_String_Pair_Vector values)
        {
            NORSANEXToolKitPINVOKE.String_String_Pair_Vector_SetRange(swigCPtr, index, getCPtr(values));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Walks the vector by index. currentSize records Count at creation, and MoveNext refuses
        /// to advance once Count differs; this is how additions or removals during iteration are
        /// detected.
        /// </summary>
        public sealed class String_String_Pair_VectorEnumerator : IEnumerator, IEnumerator<String_String_Pair>, IDisposable
        {
            private String_String_Pair_Vector collectionRef;
            private int currentIndex;
            /// <summary>
            /// Element from the last successful MoveNext, or null after a failed move; Current
            /// reports the null case as an error.
            /// </summary>
            private object currentObject;
            private int currentSize;

            public String_String_Pair_VectorEnumerator(String_String_Pair_Vector collection)
            {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
                currentSize = collectionRef.Count;
            }

            /// <summary>
            /// The checks run in order: currentIndex is -1 before the first MoveNext, an index past
            /// the recorded size means the walk has finished, and a null currentObject means the
            /// last MoveNext failed.
            /// </summary>
            public String_String_Pair Current
            {
                get
                {
                    if (currentIndex == -1)
                        throw new InvalidOperationException("Enumeration not started.");
                    if (currentIndex > currentSize - 1)
                        throw new InvalidOperationException("Enumeration finished.");
                    if (currentObject == null)
                        throw new InvalidOperationException("Collection modified.");
                    return (String_String_Pair)currentObject;
                }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            /// <summary>
            /// For example, with 2 elements the calls return true, true and then false, because 1 +
            /// 1 &lt; 2 fails; the index stays at 1 and currentObject becomes null.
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
            /// The position is cleared before the size check, so the enumerator is back at its
            /// start state even when the check throws.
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
            /// Clears only the position; the vector is not disposed.
            /// </summary>
            public void Dispose()
            {
                currentIndex = -1;
                currentObject = null;
            }
        }
    }
}
