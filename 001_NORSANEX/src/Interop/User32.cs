using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace NORSANEX.Interop
{
    /// <summary>
    /// user32.dll declarations, and helpers built on them.
    /// </summary>
    public static class User32
    {
        public const int WM_COPYDATA = 0x004A;
        public const int SW_RESTORE = 9;

        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DestroyIcon(IntPtr hIcon);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern uint PrivateExtractIcons(string lpszFile, int nIconIndex, int cxIcon, int cyIcon, IntPtr[] phicon, int[] piconid, int nIcons, int flags);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool _ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern uint RegisterWindowMessage(string lpString);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// Restores and activates the main window of the first running process of that name
        /// (without extension); false when there is none.
        /// </summary>
        public static bool BringWindowToFront(string processName)
        {
            foreach (var process in Process.GetProcessesByName(processName))
            {
                IntPtr window = process.MainWindowHandle;
                if (window == IntPtr.Zero)
                    continue;

                if (IsIconic(window))
                    _ShowWindow(window, SW_RESTORE);

                return SetForegroundWindow(window);
            }
            return false;
        }
    }
}
