// ViewKit stand-in (the maker's UI library is not served by any registry): the kit's text styles.
namespace ViewKit.Text
{
    public enum Style
    {
        Body,
        bold
    }
}
