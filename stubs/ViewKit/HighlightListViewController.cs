// ViewKit stand-in (the maker's UI library is not served by any registry): a sidebar list of titled sections of displayable items; picking
// an item (which ShouldSelectItem may veto) hands it to OnSelect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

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
                    var view = new TreeViewItem { Header = items[i].Title, Tag = items[i] };
                    parent.Items.Add(view);
                    _items.Add((new IndexPath(s, i), view));
                }
            }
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
