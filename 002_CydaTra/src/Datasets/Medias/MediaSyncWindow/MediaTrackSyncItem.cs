using System.ComponentModel;
using NORSANEX;

namespace CydaTra.Datasets.Medias.MediaSyncWindow
{
    /// <summary>
    /// A track of a playlist in the media sync tree, ticked or not for the sync.
    /// </summary>
    public class MediaTrackSyncItem : INotifyPropertyChanged
    {
        private bool _IsChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public MediaTrack Track { get; set; }

        public bool IsChecked
        {
            get { return _IsChecked; }
            set
            {
                _IsChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsChecked"));
            }
        }
    }
}
