// ViewKit stand-in (the maker's UI library is not served by any registry): a window with the plain system frame.
namespace ViewKit
{
    public class SquareWindow : Window
    {
    }
}
