using System;
using System.Runtime.InteropServices;

namespace NORSANEX.Interop
{
    /// <summary>
    /// A data message sent to another window with WM_COPYDATA: dwData holds the id, and the data is
    /// the name and the content as one UTF-16 text, separated by a line feed.
    /// </summary>
    public class CopyDataMessage
    {
        public int Id { get; private set; }

        public string Name { get; private set; }

        public string Content { get; private set; }

        /// <summary>
        /// Reads the message a WM_COPYDATA's lParam points to; null when it is not one.
        /// </summary>
        public static CopyDataMessage DataMessageFromCopyDataStruct(IntPtr lParam)
        {
            try
            {
                var copyData = (User32.COPYDATASTRUCT)Marshal.PtrToStructure(lParam, typeof(User32.COPYDATASTRUCT));
                if (copyData.lpData == IntPtr.Zero || copyData.cbData < 2)
                    return null;

                string text = Marshal.PtrToStringUni(copyData.lpData, copyData.cbData / 2).TrimEnd('\0');
                int separator = text.IndexOf('\n');
                if (separator < 0)
                    return null;

                return new CopyDataMessage { Id = (int)copyData.dwData, Name = text.Substring(0, separator), Content = text.Substring(separator + 1) };
            }
            catch (Exception e)
            {
                Debug.Log("[" + e.GetType().Name + "] while reading a data message\nMessage: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Sends the message to the window and returns once it has been handled.
        /// </summary>
        public static void SendMessage(IntPtr window, DataMessageID id, string content)
        {
            string text = id.Name + "\n" + (content ?? "");
            IntPtr data = Marshal.StringToHGlobalUni(text);
            try
            {
                var copyData = new User32.COPYDATASTRUCT { dwData = (IntPtr)id.Value, cbData = (text.Length + 1) * 2, lpData = data };
                User32.SendMessage(window, User32.WM_COPYDATA, IntPtr.Zero, ref copyData);
            }
            finally
            {
                Marshal.FreeHGlobal(data);
            }
        }
    }
}
