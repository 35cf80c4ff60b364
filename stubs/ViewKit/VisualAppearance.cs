// ViewKit stand-in (the maker's UI library is not served by any registry): the look a view is drawn in.
namespace ViewKit
{
    public enum VisualAppearance
    {
        Light,
        Dark,
        Aqua,
        SemiTransparentFullWindow
    }
}
