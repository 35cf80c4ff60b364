// ViewKit stand-in (the maker's UI library is not served by any registry): a dialog window with rounded corners, drawn without the
// system frame.
using System.Windows;
using System.Windows.Media;

namespace ViewKit
{
    public class RoundedWindow : Window
    {
        public RoundedWindow()
        {
            WindowStyle = WindowStyle.None;
            AllowsTransparency = true;
            Background = Brushes.Transparent;
        }
    }
}
