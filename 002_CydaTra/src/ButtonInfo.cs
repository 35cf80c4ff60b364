using System.Windows.Input;

namespace CydaTra
{
    /// <summary>
    /// Title and command of the action button a block shows in its header.
    /// </summary>
    public class ButtonInfo
    {
        public ButtonInfo(string title, ICommand command)
        {
            Title = title;
            Command = command;
        }

        public string Title { get; }
        public ICommand Command { get; }
    }
}
