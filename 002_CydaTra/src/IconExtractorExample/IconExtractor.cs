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
        /// Shell32 fills shinfo with a native icon handle; the returned Icon wraps that handle
        /// without copying it, so its lifetime follows the native icon.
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

            return System.Drawing.Icon.FromHandle(shinfo.hIcon);
        }

        public System.Drawing.Icon Extract(string File)
        {
            // The single-argument overload always asks for the small icon.
            return Extract(File, IconSize.Small);
        }
    }
}
