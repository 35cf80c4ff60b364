using System.Windows.Input;

namespace CydaTra.Helpers
{
    /// <summary>
    /// General purpose class to pass around a command name and shortcut
    /// </summary>
    public class CommandInfo
    {
        /// <summary>
        /// When not given, Key stays Key.None and Modifiers stays ModifierKeys.None.
        /// </summary>
        public CommandInfo(string name)
        {
            Name = name;
        }

        public CommandInfo(string name, Key key)
        {
            Name = name;
            Key = key;
        }

        public CommandInfo(string name, Key key, ModifierKeys modifiers)
        {
            Name = name;
            Key = key;
            Modifiers = modifiers;
        }

        public string Name { get; set; }
        public Key Key { get; set; }
        public ModifierKeys Modifiers { get; set; }
    }
}
