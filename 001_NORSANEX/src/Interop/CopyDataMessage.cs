using System;
using System.Runtime.InteropServices;

namespace NORSANEX.Interop
{
    /// <summary>
    /// A named text message sent to another process's window with WM_COPYDATA: dwData holds the
    /// DataMessageID value of the name, lpData the name and the content as UTF-16, split by a null
    /// character.
    /// </summary>
    public class CopyDataMessage
    {
        private const int WM_COPYDATA = 0x004A;

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        public uint Id { get; private set; }

        public string Name { get; private set; }

        public object Content { get; private set; }

        private CopyDataMessage(uint id, string name, object content)
        {
            Id = id;
            Name = name;
            Content = content;
        }

        /// <summary>
        /// Reads the COPYDATASTRUCT that lParam points to. Null when it holds no name and content
        /// pair, such as a message from another sender.
        /// </summary>
        public static CopyDataMessage DataMessageFromCopyDataStruct(IntPtr lParam)
        {
            if (lParam == IntPtr.Zero)
                return null;
            var cds = (COPYDATASTRUCT)Marshal.PtrToStructure(lParam, typeof(COPYDATASTRUCT));
            if (cds.lpData == IntPtr.Zero || cds.cbData < 2)
                return null;
            string data = Marshal.PtrToStringUni(cds.lpData, cds.cbData / 2);
            int separator = data.IndexOf('\0');
            if (separator <= 0)
                return null;
            return new CopyDataMessage((uint)cds.dwData.ToInt64(), data.Substring(0, separator), data.Substring(separator + 1));
        }

        /// <summary>
        /// Sends content under the id's name and waits until the target window has handled it.
        /// False when id is null or there is no window.
        /// </summary>
        public static bool SendMessage(IntPtr hWnd, DataMessageID id, string content)
        {
            if (id == null || hWnd == IntPtr.Zero)
                return false;
            string data = id.Name + "\0" + (content ?? "");
            IntPtr buffer = Marshal.StringToHGlobalUni(data);
            try
            {
                var cds = new COPYDATASTRUCT { dwData = (IntPtr)id.Value, cbData = data.Length * 2, lpData = buffer };
                SendMessage(hWnd, WM_COPYDATA, IntPtr.Zero, ref cds);
                return true;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
