// ViewKit stand-in (the maker's UI library is not served by any registry): the place of an item in a sectioned list (section, then item);
// paths compare in that order, so a view can tell which way the selection moved.
using System;

namespace ViewKit
{
    public class IndexPath : IComparable<IndexPath>
    {
        public IndexPath() { }

        public IndexPath(int section, int item)
        {
            Section = section;
            Item = item;
        }

        public int Section { get; }

        public int Item { get; }

        public int CompareTo(IndexPath other)
        {
            if (other == null)
                return 1;
            return Section != other.Section ? Section.CompareTo(other.Section) : Item.CompareTo(other.Item);
        }

        public override bool Equals(object obj) => obj is IndexPath other && CompareTo(other) == 0;

        public override int GetHashCode() => Section * 397 ^ Item;

        public static bool operator <(IndexPath a, IndexPath b) => Comparer(a, b) < 0;

        public static bool operator >(IndexPath a, IndexPath b) => Comparer(a, b) > 0;

        private static int Comparer(IndexPath a, IndexPath b) => a == null ? (b == null ? 0 : -1) : a.CompareTo(b);
    }
}
