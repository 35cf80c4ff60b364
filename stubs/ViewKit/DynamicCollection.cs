// ViewKit stand-in (the maker's UI library is not served by any registry): a filtered, sortable collection shown in a list; in the max
// layout only as many items as fit the list's width are shown, the last place taken by ExpansionItem when some
// are hidden.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ViewKit
{
    public class DynamicCollection
    {
        public enum Style
        {
            table,
            max
        }
    }

    public class DynamicCollection<T> : DynamicCollection
    {
        private readonly ObservableCollection<T> _items;
        private readonly ObservableCollection<object> _shown = new ObservableCollection<object>();
        private Func<T, bool> _filter;
        private ItemsControl _listView;
        private Style _layout;

        public DynamicCollection() : this(null) { }

        public DynamicCollection(IEnumerable<T> items)
        {
            _items = new ObservableCollection<T>(items ?? Enumerable.Empty<T>());
            View = new ListCollectionView(_items);
            _items.CollectionChanged += (sender, e) => Update();
        }

        public ICollectionView View { get; }

        public Func<T, bool> Filter
        {
            get => _filter;
            set
            {
                _filter = value;
                View.Filter = value == null ? (Predicate<object>)null : o => value((T)o);
                Update();
            }
        }

        public ItemsControl ListView
        {
            get => _listView;
            set
            {
                if (_listView != null)
                    _listView.SizeChanged -= OnListViewSizeChanged;
                _listView = value;
                if (_listView != null)
                    _listView.SizeChanged += OnListViewSizeChanged;
                Update();
            }
        }

        public Style Layout
        {
            get => _layout;
            set { _layout = value; Update(); }
        }

        /// <summary>The width of one item in the max layout.</summary>
        public double ItemSize { get; set; }

        /// <summary>The space between items in the max layout.</summary>
        public double Adjust { get; set; }

        /// <summary>The item shown last in the max layout when some items don't fit.</summary>
        public object ExpansionItem { get; set; }

        public void Add(T item) => _items.Add(item);

        public void Remove(T item) => _items.Remove(item);

        public void Clear() => _items.Clear();

        public List<T> AllItems() => _items.ToList();

        /// <summary>The items that pass the filter and don't fit the list in the max layout.</summary>
        public List<T> HiddenItems() => VisibleItems().Skip(ShownCount()).ToList();

        private List<T> VisibleItems() => View.Cast<T>().ToList();

        private int ShownCount()
        {
            int count = VisibleItems().Count;
            if (Layout != Style.max || ItemSize <= 0 || _listView == null || _listView.ActualWidth <= 0)
                return count;
            int capacity = Math.Max(1, (int)((_listView.ActualWidth + Adjust) / (ItemSize + Adjust)));
            if (count <= capacity)
                return count;
            return ExpansionItem == null ? capacity : capacity - 1;
        }

        private void OnListViewSizeChanged(object sender, SizeChangedEventArgs e) => Update();

        private void Update()
        {
            View.Refresh();
            if (_listView == null)
                return;
            if (Layout != Style.max)
            {
                _listView.ItemsSource = View;
                return;
            }
            List<T> visible = VisibleItems();
            int shown = ShownCount();
            _shown.Clear();
            foreach (T item in visible.Take(shown))
                _shown.Add(item);
            if (shown < visible.Count && ExpansionItem != null)
                _shown.Add(ExpansionItem);
            _listView.ItemsSource = _shown;
        }
    }
}
