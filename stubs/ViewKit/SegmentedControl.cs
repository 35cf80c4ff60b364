// ViewKit stand-in (the maker's UI library is not served by any registry): a row of segments of which one is selected; it tells
// SegmentSelected when the user picks another.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ViewKit
{
    [ContentProperty(nameof(Segments))]
    public class SegmentedControl : ContentControl
    {
        private readonly StackPanel _panel = new StackPanel { Orientation = Orientation.Horizontal };

        public SegmentedControl()
        {
            Content = _panel;
            Segments.CollectionChanged += (sender, e) =>
            {
                _panel.Children.Clear();
                foreach (Segment segment in Segments)
                {
                    segment.Owner = this;
                    segment.Click -= OnSegmentClick;
                    segment.Click += OnSegmentClick;
                    _panel.Children.Add(segment);
                }
                if (SelectedSegment == null && Segments.Count > 0)
                    Segments[0].IsSelected = true;
            };
        }

        public event Action<Segment> SegmentSelected;

        public ObservableCollection<Segment> Segments { get; } = new ObservableCollection<Segment>();

        public Segment SelectedSegment => Segments.FirstOrDefault(s => s.IsSelected);

        public void Select(Segment segment)
        {
            foreach (Segment s in Segments)
                s.IsChecked = s == segment;
        }

        private void OnSegmentClick(object sender, RoutedEventArgs e)
        {
            var segment = (Segment)sender;
            Select(segment);
            SegmentSelected?.Invoke(segment);
        }
    }
}
