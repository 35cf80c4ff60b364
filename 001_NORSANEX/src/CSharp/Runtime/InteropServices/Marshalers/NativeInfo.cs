using System;
using System.Runtime.InteropServices;

namespace NORSANEX.CSharp.Runtime.InteropServices.Marshalers
{
    /// <summary>
    /// The native descriptor of a string handed to and from the toolkit: its length in characters,
    /// the byte count and address of its encoded text, and whether the text is in the marshaler's
    /// Encoding (otherwise UTF-8).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NativeInfo
    {
        public int StringLength;
        public int DataLength;
        public IntPtr Data;
        public bool Converted;
    }
}
