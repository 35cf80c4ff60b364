/*
 * Saves and restores the window's screen placement as an XML string. The host sets
 * MainWindowPlacement before the native handle is created. When the handle appears,
 * OnSourceInitialized hooks a message procedure and applies the saved placement before the window
 * is first shown. GetPlacement produces the string to store and SetPlacement applies one; both go
 * through the nested WindowPlacement helper, which converts between the XML and the Win32
 * WINDOWPLACEMENT structure via user32. Failures are swallowed, so restoring does nothing and
 * reading yields an empty string.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using ViewKit;

namespace CydaTra
{
    public abstract class MainWindowBase : SquareWindow
    {
        private WindowInteropHelper WindowInteropHelper { get; set; }
        /// <summary>
        /// Must be assigned before SourceInitialized fires; null skips both the hook and the
        /// restore.
        /// </summary>
        public string MainWindowPlacement { get; set; }
        public MainWindowBase()
        {
            WindowInteropHelper = new WindowInteropHelper(this);
            SourceInitialized += OnSourceInitialized;
        }

        /// <summary>
        /// SourceInitialized is the first point where the native handle exists while the window is
        /// not yet visible, so the placement takes effect before the first show.
        /// </summary>
        private void OnSourceInitialized(object sender, EventArgs e)
        {
            string mainWindowPlacement = MainWindowPlacement;
            if (mainWindowPlacement == null)
            {
                return;
            }
            try
            {
                HwndSource hwndSource = HwndSource.FromHwnd(new WindowInteropHelper(this).Handle);
                hwndSource.AddHook(WindowProc);
                SetPlacement(mainWindowPlacement);
            }
            catch { }
        }

        /// <summary>
        /// Leaves handled false and returns zero for every message, so WPF's own processing goes on
        /// as usual.
        /// </summary>
        private static IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            try
            {
                if (msg == 0x24)
                {
                    handled = false;
                }
            }
            catch { }
            return IntPtr.Zero;
        }
        public void SetPlacement(string placement)
        {
            try
            {
                WindowPlacement.SetPlacement(new WindowInteropHelper(this).Handle, placement);
            }
            catch { }
        }
        /// <summary>
        /// Returns an empty string when reading fails, which SetPlacement later treats as nothing
        /// to restore.
        /// </summary>
        public string GetPlacement()
        {
            try
            {
                return WindowPlacement.GetPlacement(new WindowInteropHelper(this).Handle);
            }
            catch { }
            return "";
        }
        [Serializable]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
            public static readonly RECT Empty;
            public override bool Equals(object obj)
            {
                return obj is RECT && this == (RECT)obj;
            }
            public override int GetHashCode()
            {
                // Sums the four fields, so rectangles whose coordinates add up to the same total
                // share a hash; Equals still compares the fields one by one.
                return left.GetHashCode() + top.GetHashCode() + right.GetHashCode() + bottom.GetHashCode();
            }
            public static bool operator ==(RECT rect1, RECT rect2)
            {
                return rect1.left == rect2.left && rect1.top == rect2.top && rect1.right == rect2.right && rect1.bottom == rect2.bottom;
            }
            public static bool operator !=(RECT rect1, RECT rect2)
            {
                return !(rect1 == rect2);
            }
        }
        public static class WindowPlacement
        {
            private static Encoding Encoding = new UTF8Encoding();
            private static XmlSerializer Serializer = null;
            /// <summary>
            /// If the serializer cannot be built it stays null, and SetPlacement then does nothing
            /// while GetPlacement returns an empty string.
            /// </summary>
            static WindowPlacement()
            {
                try
                {
                    Serializer = new XmlSerializer(typeof(WINDOWPLACEMENT));
                }
                catch { }
            }
            [DllImport("user32.dll")]
            private static extern bool SetWindowPlacement(IntPtr hWnd, [In] ref WINDOWPLACEMENT lpwndpl);
            [DllImport("user32.dll")]
            private static extern bool GetWindowPlacement(IntPtr hWnd, out WINDOWPLACEMENT lpwndpl);
            private const int SW_SHOWNORMAL = 1;
            private const int SW_SHOWMINIMIZED = 2;

            public static void SetPlacement(IntPtr windowHandle, string placementXml)
            {
                if (string.IsNullOrEmpty(placementXml) || Serializer == null)
                {
                    return;
                }

                try
                {
                    WINDOWPLACEMENT placement;
                    using (MemoryStream memoryStream = new MemoryStream(Encoding.GetBytes(placementXml)))
                    {
                        object obj = Serializer?.Deserialize(memoryStream);
                        if (obj != null)
                        {
                            placement = (WINDOWPLACEMENT)obj;
                        }
                        else
                        {
                            return;
                        }
                    }
                    // Sets the length field from the marshalled struct size and clears the flags
                    // instead of using the stored values. A showCmd of 2, the value of
                    // SW_SHOWMINIMIZED, becomes 1 (SW_SHOWNORMAL), so a window saved while
                    // minimized opens normally at its saved normal position.
                    placement.length = Marshal.SizeOf(typeof(WINDOWPLACEMENT)); placement.flags = 0;
                    placement.showCmd = placement.showCmd == 2 ? 1 : placement.showCmd;
                    SetWindowPlacement(windowHandle, ref placement);
                }
                catch { }
            }
            public static string GetPlacement(IntPtr windowHandle)
            {
                if (Serializer == null)
                {
                    return "";
                }
                try
                {
                    WINDOWPLACEMENT placement = default(WINDOWPLACEMENT);
                    GetWindowPlacement(windowHandle, out placement);
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8))
                        {
                            // Writes the XML as UTF-8 into memory and decodes it back with the
                            // same encoding into the returned string.
                            Serializer.Serialize(xmlTextWriter, placement);
                            byte[] bytes = memoryStream.ToArray();
                            string placementXml = Encoding.GetString(bytes);
                            return placementXml;
                        }
                    }

                }
                catch 
                {
                    return "";
                }
            }
        }
        [Serializable]
        public struct POINT
        {
            public int x;
            public int y;
        }
        [Serializable]
        public struct WINDOWPLACEMENT
        {
            /// <summary>
            /// The field order and int sizes mirror the native structure so it can be passed by ref
            /// to user32, and the public fields are what XmlSerializer writes and reads.
            /// </summary>
            public int length;
            public int flags;
            public int showCmd;
            public POINT minPosition;
            public POINT maxPosition;
            public RECT normalPosition;
        }
    }
}
