// ViewKit stand-in (the maker's UI library is not served by any registry): a horizontal bar split into coloured parts, each as wide as its
// share of the capacity.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace ViewKit
{
    public class DataBarView : ViewController
    {
        private readonly Grid _bar = new Grid { Height = 8 };

        public DataBarView()
        {
            Content = _bar;
        }

        public string BackgroundColorName { get; set; }

        public void SetData(List<DataSizeItem> items, ulong capacity)
        {
            _bar.Background = Colors.Color(BackgroundColorName, Appearance);
            _bar.Children.Clear();
            _bar.ColumnDefinitions.Clear();
            ulong used = 0;
            foreach (DataSizeItem item in items ?? new List<DataSizeItem>())
            {
                if (item.Size == 0)
                    continue;
                used += item.Size;
                _bar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(item.Size, GridUnitType.Star) });
                var part = new Rectangle { Fill = item.Color?.Invoke(), ToolTip = item.Title };
                Grid.SetColumn(part, _bar.ColumnDefinitions.Count - 1);
                _bar.Children.Add(part);
            }
            if (capacity > used)
                _bar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(capacity - used, GridUnitType.Star) });
        }
    }
}
