/*
 * Converts strings to and from a native descriptor for platform invoke. Going to native, the
 * string is encoded with the subclass's Encoding into one unmanaged buffer. A second block then
 * receives a NativeInfo that records the character count, the byte count and the buffer pointer,
 * and the address of that block is returned. Every descriptor created or read here is recorded in
 * _NativePointers under a lock, and CleanUpNativeData frees both blocks only for recorded
 * pointers. Going to managed, the bytes are decoded with Encoding or UTF-8 and normalized to Form
 * C.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace NORSANEX.CSharp.Runtime.InteropServices.Marshalers
{
    public  abstract class GenericStringMarshaler : ICustomMarshaler
    {
        #region Types
        /// <summary>
        /// The subclass chooses the encoding used to count bytes, to encode, and to decode
        /// descriptors this instance owns.
        /// </summary>
        public abstract Encoding Encoding { get; }
        #endregion
        #region Fields
        /// <summary>
        /// Maps each descriptor pointer to its NativeInfo and acts as the ownership record, since
        /// only keys here are ever freed.
        /// </summary>
        private Dictionary<IntPtr, NativeInfo> _NativePointers;
        #endregion

        public GenericStringMarshaler()
        {
            _NativePointers = new Dictionary<IntPtr, NativeInfo>();
        }

        #region ICustomMarshaler Members

        void ICustomMarshaler.CleanUpManagedData(object o)
        {
            //nothing to free here, managed data is handled by the garbage collector
        }

        void ICustomMarshaler.CleanUpNativeData(IntPtr p)
        {
            lock (_NativePointers)
            {
                // Unrecorded pointers are ignored, and a second call for the same pointer does
                // nothing because the first removes the entry.
                if (_NativePointers.ContainsKey(p))
                {
                    NativeInfo info = _NativePointers[p];
                    _NativePointers.Remove(p);
                    // The string buffer and the descriptor come from separate AllocHGlobal calls,
                    // so each is freed on its own.
                    Marshal.FreeHGlobal(info.Data);
                    Marshal.FreeHGlobal(p);
                }
            }
        }

        int ICustomMarshaler.GetNativeDataSize()
        {
            //returning 0 means we don't know the size of the allocated native data 
            return 0;
        }

        IntPtr ICustomMarshaler.MarshalManagedToNative(object o)
        {
            // Null or non-string input allocates nothing and yields IntPtr.Zero.
            if (!(o is string)) 
            { 
                return IntPtr.Zero; 
            }
            #region pre-marshalling

            NativeInfo info;                                    

            string ManageString = (string)o;
            // This is the UTF-16 length, not bytes: "é" in UTF-8 gives 1 here and 2 for Cnt.
            int byteCnt = ManageString.Length;
            int Cnt = Encoding.GetByteCount(ManageString);

            #endregion

            #region marshalling

            // The buffer holds exactly Cnt bytes with no terminator, so readers must rely on
            // DataLength.
            IntPtr p = Marshal.AllocHGlobal(Cnt);            
            Marshal.Copy(Encoding.GetBytes(ManageString), 0, p, Cnt);

            info.StringLength = byteCnt;         
            info.DataLength = Cnt;
            info.Data = p;
            info.Converted = false;

            int ptrSize = Marshal.SizeOf(info);
            IntPtr RetVal = Marshal.AllocHGlobal(ptrSize); //this allocates a chunk which is same as sizeof(NativeInfo)
            Marshal.StructureToPtr(info, RetVal, false);   //this copies the content of info to freshly allocated memory block( saved within RetVal pointer).

            lock (_NativePointers)
            {
                _NativePointers.Add(RetVal, info);
            }

            #endregion

            return RetVal;
        }

        object ICustomMarshaler.MarshalNativeToManaged(IntPtr p)
        {
            #region pre-marshalling

            if (p == IntPtr.Zero)
            { 
                return null; 
            }

            NativeInfo info = (NativeInfo)Marshal.PtrToStructure(p, typeof(NativeInfo));

            if (info.Data == IntPtr.Zero) 
            { 
                return null; 
            }

            //special case ->string seems empty, return an empty string
            if (info.StringLength == 0 || info.DataLength == 0) 
            { 
                return "";
            }

            bool ownDescriptor;
            lock (_NativePointers)
            {
                // Foreign descriptors are recorded so that a later CleanUpNativeData frees them
                // and their buffers.
                if (!(ownDescriptor = _NativePointers.ContainsKey(p)))
                {
                    _NativePointers.Add(p, info);
                }
         
            }
            #endregion

            #region marshalling
            byte[] strArray = new byte[info.DataLength];
            Marshal.Copy(info.Data, strArray, 0, info.DataLength);
            // Descriptors built by MarshalManagedToNative hold Encoding bytes although Converted
            // is false.
            if (info.Converted || ownDescriptor)
            {
                return Encoding.GetString(strArray).Normalize(NormalizationForm.FormC);
            }
            // Foreign descriptors with Converted false are read as UTF-8, and composed Form C
            // turns e plus a combining accent into one "é".
            return System.Text.Encoding.UTF8.GetString(strArray).Normalize(NormalizationForm.FormC);
            #endregion
        }

        #endregion
    }
}
