// ViewKit stand-in (the maker's UI library is not served by any registry): one segment of a SegmentedControl; Index is its place there.
namespace ViewKit
{
    public class Segment : System.Windows.Controls.Primitives.ToggleButton
    {
        internal SegmentedControl Owner { get; set; }

        public int Index => Owner?.Segments.IndexOf(this) ?? -1;

        public string Title
        {
            get => Content as string;
            set => Content = value;
        }

        public bool IsSelected
        {
            get => IsChecked == true;
            set { if (value && Owner != null) Owner.Select(this); else IsChecked = value; }
        }
    }
}
