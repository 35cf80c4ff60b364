// ViewKit stand-in (the maker's UI library is not served by any registry): the app's Frame, a WPF Frame in the kit's style.
namespace ViewKit
{
    public class Frame : System.Windows.Controls.Frame
    {
    }
}
