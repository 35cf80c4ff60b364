// ViewKit stand-in (the maker's UI library is not served by any registry): the app's Button, a WPF Button in the kit's style.
namespace ViewKit
{
    public class Button : System.Windows.Controls.Button
    {
    }
}
