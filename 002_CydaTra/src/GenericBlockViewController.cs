using System.Windows.Controls;
using ViewKit;

namespace CydaTra
{
    /// <summary>
    /// A block whose widget is of a known type, so callers reach it through Controller.
    /// </summary>
    public class GenericBlockViewController<T> : BlockViewController where T : UserControl
    {
        public GenericBlockViewController(T controller)
        {
            ContentController = controller;
        }

        public GenericBlockViewController(string title, T controller, EdgeInsets insets) : this(controller)
        {
            Title = title;
            Insets = insets;
        }

        public T Controller => ContentController as T;
    }
}
