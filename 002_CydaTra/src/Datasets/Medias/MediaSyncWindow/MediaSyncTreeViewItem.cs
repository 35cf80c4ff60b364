/*
 * Provides a bindable tree node for the media sync window that holds a check state and a badge
 * counting its checked tracks. Track items are built lazily from the node's playlist, and the node
 * subscribes to each one's change events. Checking the node pushes the same state down to every
 * track. A change on any track recounts the checked tracks and updates the node's state upward.
 * While the node is pushing state down, an updating flag stops that upward recount from running
 * once per track.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using NORSANEX;
using System.Windows;

namespace CydaTra.Datasets.Medias.MediaSyncWindow
{
    // Serves as the datasource for the treeview in MediaSyncWindow
    public class MediaSyncTreeViewItem : INotifyPropertyChanged
    {
        /// <summary>
        /// True only during the loop in the IsChecked setter, so the track handler skips recounting
        /// while the node itself is changing its tracks.
        /// </summary>
        private bool _IsUpdating = false;
        private bool _IsSelected = false;
        private bool _IsChecked = false;
        public int _BadgeValue = 0;

        public event PropertyChangedEventHandler PropertyChanged;
        private void _NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }


        public MediaSyncTreeViewItem() { }

        public MediaSyncTreeViewItemType Type { get; set; }

        public bool IsSelected
        {
            set
            {
                _IsSelected = value;
                _NotifyPropertyChanged("IsSelected");
            }
            get
            {
                return _IsSelected;
            }
        }

        public bool IsChecked
        {
            set
            {
                // A node with no tracks cannot be checked: the recursive call runs this setter
                // with false, which leaves the node unchecked and still raises the IsChecked
                // notification.
                if (value && MediaTrackSyncItems.Count == 0)
                {
                    IsChecked = false;
                    return;
                }

                // When checked, the badge shows the full track count, e.g. 5 tracks gives 5; when
                // unchecked it shows 0.
                int badgeValue = value ? MediaTrackSyncItems.Count : 0;

                _IsChecked = value;
                _IsUpdating = true;
                foreach (MediaTrackSyncItem item in MediaTrackSyncItems)
                    item.IsChecked = value;
                _IsUpdating = false;

                BadgeValue = badgeValue;
                _NotifyPropertyChanged("IsChecked");
            }
            get
            {
                return _IsChecked;
            }
        }

        public string Label { set; get; }
        public string IconName { set; get; }

        public int BadgeValue
        {
            set
            {
                // BadgeValueText and BadgeVisibility are both computed from this value, so their
                // names are raised as well to refresh their bindings.
                _BadgeValue = value;
                _NotifyPropertyChanged("BadgeValue");
                _NotifyPropertyChanged("BadgeValueText");
                _NotifyPropertyChanged("BadgeVisibility");
            }
            get
            {
                return _BadgeValue;
            }
        }

        public string BadgeValueText
        {
            get
            {
                return BadgeValue.ToString();
            }
        }

        public Visibility BadgeVisibility
        {
            get
            {
                // A count of zero collapses the badge instead of showing "0".
                return (BadgeValue > 0) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public MediaPlaylist Playlist { get; set; }

        public List<MediaSyncTreeViewItem> Children { get; set; }

        private List<MediaTrackSyncItem> _MediaTrackSyncItems = null;
        public List<MediaTrackSyncItem> MediaTrackSyncItems
        {
            get
            {
                // The list is built once, from whatever Playlist is set at the first read, and
                // then cached, so Playlist must be assigned before this is read.
                if (_MediaTrackSyncItems != null) return _MediaTrackSyncItems;

                _MediaTrackSyncItems = new List<MediaTrackSyncItem>();
                if (Playlist != null)
                {
                    MediaTrackSyncItem trackSyncItem;
                    foreach (MediaTrack track in Playlist.Tracks)
                    {
                        trackSyncItem = new MediaTrackSyncItem() { Track = track };
                        trackSyncItem.PropertyChanged += new PropertyChangedEventHandler(_MediaTrackSyncItem_PropertyChanged);
                        _MediaTrackSyncItems.Add(trackSyncItem);
                    }
                }
                return _MediaTrackSyncItems;
            }
        }

        /// <summary>
        /// Recounts on any property change from a track. For example, 2 of 3 tracks checked gives a
        /// badge of 2 and leaves the node unchecked, while 3 of 3 checks it. The backing field is
        /// set directly so the setter does not push the state back down to the tracks.
        /// </summary>
        private void _MediaTrackSyncItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_IsUpdating) return;

            int badgeValue = 0;
            foreach (MediaTrackSyncItem item in MediaTrackSyncItems)
                if (item.IsChecked) badgeValue++;
            BadgeValue = badgeValue;

            if (badgeValue == MediaTrackSyncItems.Count)
            {
                _IsChecked = true;
            }
            else
            {
                _IsChecked = false;
            }
            _NotifyPropertyChanged("IsChecked");
        }
    }
}
