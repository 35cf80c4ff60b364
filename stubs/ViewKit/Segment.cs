// ViewKit stand-in (the maker's UI library is not served by any registry): one segment of a SegmentedControl; Index is its place there.
using System.ComponentModel;
using System.Windows;

namespace ViewKit
{
    public class Segment : System.Windows.Controls.Primitives.ToggleButton, INotifyPropertyChanged
    {
        /// <summary>Tells bindings on IsSelected when the segment is selected or deselected.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == IsCheckedProperty)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
        }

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
