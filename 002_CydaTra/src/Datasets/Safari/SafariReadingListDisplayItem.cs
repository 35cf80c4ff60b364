using System.ComponentModel;
using System.Runtime.CompilerServices;
using NORSANEX;

namespace CydaTra.Datasets.Safari
{
    /// <summary>
    /// An entry of the reading list. The title and site name start as the backup has them; Update
    /// puts in the ones loaded from the cache or the web.
    /// </summary>
    public class SafariReadingListDisplayItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Entries are made in the order the toolkit lists them, so this count keeps that order
        /// for the view that sorts on OrderIndex.
        /// </summary>
        private static int _NextOrderIndex;

        public SafariReadingListDisplayItem(SafariBookmark item)
        {
            Item = item;
            OrderIndex = _NextOrderIndex++;
            Update(item);
        }

        public SafariBookmark Item { get; }

        public int OrderIndex { get; }

        public string Url => Item.Url;

        public event PropertyChangedEventHandler PropertyChanged;

        void _Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private string _Title;
        public string Title { get => _Title; set => _Set(ref _Title, value); }

        private string _SiteName;
        public string SiteName { get => _SiteName; set => _Set(ref _SiteName, value); }

        /// <summary>
        /// Takes the details loaded for the entry's address; an empty title keeps the current one.
        /// </summary>
        public void Update(SafariBookmark data)
        {
            if (!string.IsNullOrEmpty(data.title()) || Title == null)
            {
                Title = data.title() ?? "";
            }
            SiteName = data.siteName() ?? "";
        }
    }
}
