// ViewKit stand-in (the maker's UI library is not served by any registry): the layouts a DynamicCollection can give its list.
namespace ViewKit
{
    public class DynamicViewController : ViewController
    {
        public static class Layouts
        {
            public static readonly DynamicCollection.Style table = DynamicCollection.Style.table;
        }
    }
}
