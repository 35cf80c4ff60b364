// ViewKit stand-in (the maker's UI library is not served by any registry): a storage bar with a legend line for each part below it; free
// and purgeable space close the bar.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace ViewKit
{
    public class DataSizeViewController : ViewController
    {
        private readonly DataBarView _bar = new DataBarView();
        private readonly WrapPanel _legend = new WrapPanel();

        public DataSizeViewController()
        {
            var panel = new StackPanel();
            panel.Children.Add(_bar);
            panel.Children.Add(_legend);
            Content = panel;
        }

        public void SetItems(List<DataSizeItem> items, ulong capacity, ulong free, ulong purgeable)
        {
            var all = new List<DataSizeItem>(items ?? new List<DataSizeItem>());
            if (purgeable > 0)
                all.Add(new DataSizeItem(L10N.Localize("DiskUsePurgeable_Label"), purgeable, "", 0, () => Colors.Color("DiskUsageOther", Appearance)));
            all.Add(new DataSizeItem(L10N.Localize("DiskUseFree_Label"), free, "", 0, () => DataSizeItem.FreeColor(Appearance)));
            _bar.SetData(all, capacity);
            _legend.Children.Clear();
            foreach (DataSizeItem item in all.Where(i => i.Size > 0))
            {
                var entry = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 4, 12, 0) };
                entry.Children.Add(new Ellipse { Width = 8, Height = 8, Fill = item.Color?.Invoke(), Margin = new Thickness(0, 0, 4, 0) });
                entry.Children.Add(new TextBlock { Text = item.Title });
                _legend.Children.Add(entry);
            }
        }
    }
}
