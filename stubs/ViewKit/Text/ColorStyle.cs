// ViewKit stand-in (the maker's UI library is not served by any registry): the kit's text colours, by role.
namespace ViewKit.Text
{
    public enum ColorStyle
    {
        Text,
        Primary,
        PrimaryText,
        Success,
        Warning,
        Error,
        red,
        HTMLColor,
        HTMLDeepOrange,
        System_Green,
        System_Red
    }
}
