using System;
using System.Runtime.InteropServices;

namespace NORSANEX.Interop
{
    /// <summary>
    /// gdi32.dll declarations.
    /// </summary>
    public static class GDI32
    {
        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
