using System;

namespace NORSANEX.Interop
{
    /// <summary>
    /// The id a WM_COPYDATA data message of a given name carries: a window message number
    /// registered for the name, so every process agrees on it.
    /// </summary>
    public class DataMessageID
    {
        /// <summary>
        /// The names of the data messages the program exchanges.
        /// </summary>
        static readonly string[] _Names = { "DropLocation", "PasteLocation", "Activation", "OpenFile" };

        public string Name { get; private set; }

        public int Value { get; private set; }

        DataMessageID(string name, int value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Null for a name that is not a data message, or when no id could be registered.
        /// </summary>
        public static DataMessageID GetDataMessageID(string name)
        {
            if (Array.IndexOf(_Names, name) < 0)
                return null;

            uint value = User32.RegisterWindowMessage("NORSANEX.DataMessage." + name);
            return value == 0 ? null : new DataMessageID(name, (int)value);
        }

        public static bool IsValidDataMessageID(int id, string name)
        {
            var dataMessageID = GetDataMessageID(name);
            return dataMessageID != null && dataMessageID.Value == id;
        }
    }
}
