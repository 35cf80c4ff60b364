/*
 * Represents a selectable list entry that holds a localization key and an image name. It raises
 * PropertyChanged whenever its selection flag is assigned, so bound views can refresh. Both the
 * visible label and the accessibility label are worked out on every read by passing the key to
 * L10N.Localize, so they follow the current localization instead of a stored string.
 */
using System.ComponentModel;
using NORSANEX;
using NORSANEX.Helpers;

namespace CydaTra.Datasets.Backups
{
    public delegate void DatasetItemSelectedHandler(DatasetItem datasetItem);

    public enum RestoreWindowDisplayMode
    {
        Restore,
        Clone,
        RestoreToDevices,
    }

    //Note: This class is generic (at first glance, no specific backup needed)
    public class DatasetItem:INotifyPropertyChanged, IAccessibleElement
    {
        public string L10NKey { get; private set; }
        public string ImageNamed { get; set; }

        private bool _IsSelected;
        /// <summary>
        /// The setter raises the notification on every assignment, even when the new value equals
        /// the old one.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                _IsSelected = value;
                _NotifyPropertyChanged("IsSelected");
            }
        }

        public string AccessibilityLabel
        {
            get
            {
                return LocalizedLabel;
            }
        }

        public string LocalizedLabel
        {
            get
            {
                return L10N.Localize(L10NKey);
            }
        }
        /// <summary>
        /// Assigning through IsSelected fires a notification here too, but a new instance has no
        /// subscribers yet, so nothing is notified.
        /// </summary>
        public DatasetItem(string l10NKey, string imageNamed, bool isSlected = false)
        {
            L10NKey = l10NKey;
            ImageNamed = imageNamed;
            IsSelected = isSlected;
        }
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// When no handler is attached, this does nothing.
        /// </summary>
        void _NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion //INotifyPropertyChanged

    }

}
