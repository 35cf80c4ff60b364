// ViewKit stand-in (the maker's UI library is not served by any registry): a sidebar list of titled sections of displayable items, each
// row showing the item's icon, title, status and accessory text as they change; picking an item (which ShouldSelectItem may veto) hands
// it to OnSelect.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Shapes;

namespace ViewKit
{
    public class HighlightListViewController : ViewController
    {
        private readonly AdornedTreeView _tree = new AdornedTreeView();
        private readonly List<(IndexPath Path, TreeViewItem View)> _items = new List<(IndexPath, TreeViewItem)>();

        public HighlightListViewController()
        {
            Content = _tree;
            _tree.SelectedItemChanged += (sender, e) =>
            {
                if (e.NewValue is TreeViewItem view && view.Tag != null)
                    OnSelect?.Invoke(view.Tag);
            };
        }

        public event RoutedEventHandler ShouldSelectItem
        {
            add => _tree.ShouldSelectItem += value;
            remove => _tree.ShouldSelectItem -= value;
        }

        public Action<object> OnSelect { get; set; }

        public IDisplayable SelectedItem => (_tree.SelectedItem as TreeViewItem)?.Tag as IDisplayable;

        public IndexPath SelectedItemIndexPath => _items.FirstOrDefault(i => i.View.IsSelected).Path;

        /// <summary>Shows the sections (title, items); a section with an empty title has no header.</summary>
        public void SetItems(List<(string, List<IDisplayable>)> sections)
        {
            _tree.Items.Clear();
            _items.Clear();
            for (int s = 0; s < sections.Count; s++)
            {
                (string title, List<IDisplayable> items) = sections[s];
                ItemsControl parent = _tree;
                if (!string.IsNullOrEmpty(title))
                {
                    var header = new TreeViewItem { Header = title, IsExpanded = true, Focusable = false };
                    _tree.Items.Add(header);
                    parent = header;
                }
                for (int i = 0; i < items.Count; i++)
                {
                    var view = new TreeViewItem { Header = Row(items[i]), Tag = items[i] };
                    parent.Items.Add(view);
                    _items.Add((new IndexPath(s, i), view));
                }
            }
        }

        /// <summary>A row bound to the item's Icon, Title, Status and AccessoryText, so it follows their changes.</summary>
        private UIElement Row(IDisplayable item)
        {
            var icon = new System.Windows.Controls.Image { Width = 16, Height = 16, Margin = new Thickness(0, 0, 6, 0) };
            icon.SetBinding(System.Windows.Controls.Image.SourceProperty, "Icon.Image.Value");
            var title = new TextBlock();
            title.SetBinding(TextBlock.TextProperty, "Title");
            var status = new Ellipse { Width = 8, Height = 8, Margin = new Thickness(8, 0, 0, 0) };
            status.SetBinding(Shape.FillProperty, new Binding("Status") { Converter = new StatusColor(this) });
            var accessory = new TextBlock { Margin = new Thickness(8, 0, 0, 0) };
            accessory.SetBinding(TextBlock.TextProperty, "AccessoryText");
            var row = new StackPanel { Orientation = Orientation.Horizontal, DataContext = item };
            foreach (UIElement part in new UIElement[] { icon, title, status, accessory })
                row.Children.Add(part);
            return row;
        }

        /// <summary>The colour of a status: green when on, orange for a warning, grey when off, none otherwise.</summary>
        private class StatusColor : IValueConverter
        {
            private readonly ViewController _owner;

            public StatusColor(ViewController owner) => _owner = owner;

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                switch (value as DisplayableStatus?)
                {
                    case DisplayableStatus.On:
                    case DisplayableStatus.Ok:
                    case DisplayableStatus.Enabled: return Colors.Color(Colors.PredefinedColor.SwitchButtonOnGreen, _owner.Appearance);
                    case DisplayableStatus.Warning: return Colors.Color(Colors.PredefinedColor.Stain, _owner.Appearance);
                    case DisplayableStatus.Off:
                    case DisplayableStatus.Disabled: return Colors.Color(Colors.PredefinedColor.SourceGrey60, _owner.Appearance);
                    default: return null;
                }
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
        }

        /// <summary>Shows items as one section without a header.</summary>
        public void SetItems<T>(List<T> items) where T : IDisplayable
        {
            SetItems(new List<(string, List<IDisplayable>)> { ("", items.Cast<IDisplayable>().ToList()) });
        }

        public void SelectItem(int index)
        {
            if (index >= 0 && index < _items.Count)
                _items[index].View.IsSelected = true;
        }

        public void SelectFirstItem() => SelectItem(0);

        public void DeselectAll()
        {
            foreach (var item in _items)
                item.View.IsSelected = false;
        }

        public void SelectItemWithTitle(string title) => SelectItem(_items.FindIndex(i => (i.View.Tag as IDisplayable)?.Title == title));

        public void SetSelectionIndexPaths(List<IndexPath> paths)
        {
            IndexPath path = paths?.FirstOrDefault();
            SelectItem(_items.FindIndex(i => i.Path.Equals(path)));
        }
    }
}
