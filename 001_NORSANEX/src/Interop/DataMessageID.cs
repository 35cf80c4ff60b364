using System.Runtime.InteropServices;

namespace NORSANEX.Interop
{
    /// <summary>
    /// The id of a data message sent with WM_COPYDATA: the window message Windows registers for
    /// the message's name, so every process of the program gets the same value for the same name.
    /// </summary>
    public class DataMessageID
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern uint RegisterWindowMessage(string message);

        public string Name { get; private set; }

        public uint Value { get; private set; }

        private DataMessageID(string name, uint value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Null for an empty name or when Windows cannot register it.
        /// </summary>
        public static DataMessageID GetDataMessageID(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            uint value = RegisterWindowMessage("NORSANEX.DataMessage." + name);
            return value == 0 ? null : new DataMessageID(name, value);
        }

        /// <summary>
        /// True only when value is the id registered for name.
        /// </summary>
        public static bool IsValidDataMessageID(uint value, string name)
        {
            return GetDataMessageID(name)?.Value == value;
        }
    }
}
