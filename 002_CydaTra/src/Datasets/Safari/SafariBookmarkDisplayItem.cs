using System.ComponentModel;
using System.Runtime.CompilerServices;
using NORSANEX;

namespace CydaTra.Datasets.Safari
{
    /// <summary>
    /// A bookmark or folder of the bookmarks tree, with its children wrapped the same way and the
    /// favicon the view loads for it in the background.
    /// </summary>
    public class SafariBookmarkDisplayItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Items are made in the order the toolkit lists them, parents before their children, so
        /// this count keeps that order for the views that sort on OrderIndex.
        /// </summary>
        private static int _NextOrderIndex;

        public SafariBookmarkDisplayItem(SafariBookmark item)
        {
            Item = item;
            OrderIndex = _NextOrderIndex++;
            SubItems = new ObservableCollection<SafariBookmarkDisplayItem>();
            foreach (SafariBookmark subItem in item.SubItems)
            {
                SubItems.Add(new SafariBookmarkDisplayItem(subItem));
            }
        }

        public SafariBookmark Item { get; }

        public ObservableCollection<SafariBookmarkDisplayItem> SubItems { get; }

        public int OrderIndex { get; }

        public string Title => Item.Title;

        public string Url => Item.Url;

        public event PropertyChangedEventHandler PropertyChanged;

        void _Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool _IconLoaded;
        public bool IconLoaded { get => _IconLoaded; set => _Set(ref _IconLoaded, value); }

        private string _IconPath = "";
        public string IconPath { get => _IconPath; set => _Set(ref _IconPath, value); }
    }
}
