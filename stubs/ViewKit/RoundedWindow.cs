// ViewKit stand-in (the maker's UI library is not served by any registry): a dialog window; the stand-in draws it in the plain
// system frame, opaque and with the frame's close button.
namespace ViewKit
{
    public class RoundedWindow : Window
    {
    }
}
