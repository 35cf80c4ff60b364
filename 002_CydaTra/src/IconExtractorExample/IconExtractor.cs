using System.Runtime.InteropServices;

using System.Drawing;

using NORSANEX.Interop;

namespace IconExtractorExample
{
    public class IconExtractor
    {
        public IconExtractor()
        {
        }

        /// <summary>
        /// Shell32 fills shinfo with a native icon handle; the returned Icon is a copy of that icon,
        /// and the native handle is destroyed once the copy is made.
        /// </summary>
        public System.Drawing.Icon Extract(string File, IconSize Size)
        {
            Shell32.SHFILEINFO shinfo;
            shinfo = new Shell32.SHFILEINFO ();

            if (Size == IconSize.Large)
            {
                Shell32.SHGetFileInfo(File, 0, ref shinfo, (uint) Marshal.SizeOf(shinfo), Shell32.SHGFI_ICON | Shell32.SHGFI_LARGEICON);
            }
            else
            {
                Shell32.SHGetFileInfo(File, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), Shell32.SHGFI_ICON | Shell32.SHGFI_SMALLICON);
            }

            System.Drawing.Icon icon = (System.Drawing.Icon)System.Drawing.Icon.FromHandle(shinfo.hIcon).Clone();
            User32.DestroyIcon(shinfo.hIcon);
            return icon;
        }

        public System.Drawing.Icon Extract(string File)
        {
            // The single-argument overload always asks for the small icon.
            return Extract(File, IconSize.Small);
        }
    }
}
