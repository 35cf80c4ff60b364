// ViewKit stand-in (the maker's UI library is not served by any registry): the margins around a view (top, left, bottom, right).
namespace ViewKit
{
    public struct EdgeInsets
    {
        public EdgeInsets(double top, double left, double bottom, double right)
        {
            Top = top;
            Left = left;
            Bottom = bottom;
            Right = right;
        }

        public double Top { get; }

        public double Left { get; }

        public double Bottom { get; }

        public double Right { get; }
    }
}
