// ViewKit stand-in (the maker's UI library is not served by any registry): a password field; it holds a WPF PasswordBox (which can't be
// subclassed) and passes on its Password and PasswordChanged.
using System.Windows;
using System.Windows.Controls;

namespace ViewKit
{
    public class PasswordField : UserControl
    {
        private readonly PasswordBox _box = new PasswordBox();

        public PasswordField()
        {
            Content = _box;
            _box.PasswordChanged += (sender, e) => PasswordChanged?.Invoke(this, e);
        }

        public event RoutedEventHandler PasswordChanged;

        public string Password
        {
            get => _box.Password;
            set => _box.Password = value;
        }
    }
}
