/*
 * Models one table column's title, order, visibility and width. It keeps a remembered width apart
 * from the live, bound Width, so a column hidden at width 0 gets its size back when shown again.
 * The IsVisible setter rewrites Width from the remembered value while a flag stops that write from
 * being taken as a resize. DidChangeDependencyProperty records other Width changes as the
 * remembered value. The state round-trips through a three-part comma string, and a checkable menu
 * item toggles visibility.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using BetterDP;
using ViewKit;

namespace CydaTra
{
    public class MediaColumnDefinition : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Remembered width. Serialized writes this value, and IsVisible restores Width from it, so
        /// a hidden column still keeps its size here.
        /// </summary>
        private double CachedWidth;
        private bool CachedIsVisible;

        public string Title { get; }
        public int DisplayIndex { get; set; }
        public double MaxWidth { get; }
        public double MinWidth { get; }
        public bool Autoresize { get; }
        public bool IsVisible
        {
            get { return CachedIsVisible; }
            set
            {
                // This flag makes DidChangeDependencyProperty ignore the Width writes below, so
                // CachedWidth keeps the width to return to.
                IsSettingVisibility = true;
                CachedIsVisible = value;
                if (CachedIsVisible)
                {
                    // Showing a column never goes below MinWidth: CachedWidth 30 with MinWidth 50
                    // gives a width of 50.
                    Width = Math.Max(MinWidth, CachedWidth);
                }
                else
                {
                    Width = 0;
                }
                // INotifyPropertyChanged listeners hear about Width on every visibility set, even
                // when the value did not change.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Width)));

                IsSettingVisibility = false;
            }
        }

        static MediaColumnDefinition()
        {
            // Runs once before the first instance is made, so DP.InitializeProperties has seen
            // this type before any [DP] property below is read or set.
            DP.InitializeProperties(typeof(MediaColumnDefinition));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public MediaColumnDefinition(
            string title,
            int displayIndex,
            bool isVisible,
            double width,
            double minWidth,
            double maxWidth,
            bool autoresize)
        {
            DisplayIndex = displayIndex;
            Title = title;
            // Width is set before IsVisible. The IsVisible setter then replaces it with 0 for a
            // hidden column, or with the larger of MinWidth and CachedWidth for a visible one.
            Width = width;
            IsVisible = isVisible;
            MinWidth = minWidth;
            MaxWidth = maxWidth;
            Autoresize = autoresize;
            Localized = L10N.Localize(Title);
        }

        public MediaColumnDefinition(MediaColumnDefinition columnDefinition)
        {
            DisplayIndex = columnDefinition.DisplayIndex;
            Title = columnDefinition.Title;
            // The copy takes the live Width, which is 0 for a hidden column, and then the source's
            // remembered width so a hidden copy keeps it.
            Width = columnDefinition.Width;
            CachedWidth = columnDefinition.CachedWidth;
            // IsVisible is copied after CachedWidth, so its setter rebuilds the copy's Width from
            // the copied remembered width.
            IsVisible = columnDefinition.IsVisible;
            MinWidth = columnDefinition.MinWidth;
            MaxWidth = columnDefinition.MaxWidth;
            Autoresize = columnDefinition.Autoresize;
            Localized = L10N.Localize(Title); 
        }
        /// <summary>
        /// Records a Width change only when it does not come from the IsVisible setter and differs
        /// from CachedWidth. The stored value is clamped up to MinWidth: with MinWidth 40, a new
        /// width of 25 stores 40 while the live Width stays 25.
        /// </summary>
        protected virtual void DidChangeDependencyProperty(string name, object value)
        {
            if (name == nameof(Width) &&
                !IsSettingVisibility && value is double doubleValue)
            {
                if (CachedWidth != doubleValue)
                {
                    CachedWidth = Math.Max(MinWidth, doubleValue);
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Width)));
                }
            }
        }

        public MenuItem AsMenuItem()
        {
            // A column with a null or empty title gets no menu item, and BuildSubMenu skips it.
            if (Title != null && Title.Length > 0)
            {
                var menuItem = new MenuItem
                {
                    Header = L10N.Localize(Title),
                    IsChecked = IsVisible,
                    IsCheckable = true
                };

                // Checking or unchecking the item sets IsVisible, so the menu shows and hides the
                // column directly.
                menuItem.Checked += MenuItemChecked;
                menuItem.Unchecked += MenuItemUnchecked;
                return menuItem;
            }
            return null;
        }

        void MenuItemUnchecked(object sender, RoutedEventArgs e)
        {
            IsVisible = false;
        }

        private void MenuItemChecked(object sender, RoutedEventArgs e)
        {
            IsVisible = true;
        }

        [DP]
        public string Localized { get => this.Get<string>(); set => this.Set(value); }

        [DP]
        public double Width { get => this.Get<double>(); set => this.Set(value); }

        /// <summary>
        /// Writes "width,index,visible", for example "120.5,3,True". The width comes from
        /// CachedWidth in the invariant culture, so a hidden column saves its remembered width
        /// rather than 0. Any exception gives an empty string.
        /// </summary>
        public string Serialized()
        {
            string serialized;
            try
            {
                serialized = Convert.ToString(CachedWidth, CultureInfo.InvariantCulture) + ',' + Convert.ToInt32(DisplayIndex) + ',' + Convert.ToString(IsVisible);
            }
            catch (Exception)
            {
                return "";
            }
            return serialized;
        }

        /// <summary>
        /// Reverses Serialized. Null, or a part count other than three, returns false and changes
        /// nothing. CachedWidth is set before IsVisible so the setter rebuilds Width from the
        /// restored value. If a later part fails to parse, the parts already assigned keep their
        /// new values and false is returned.
        /// </summary>
        public bool Deserialize(string serialized)
        {
            if (serialized == null) { return false; }
            var components = serialized.Split(',');
            if (components.Length != 3) { return false; }
            try
            {
                CachedWidth = Convert.ToDouble(components[0], CultureInfo.InvariantCulture);
                DisplayIndex = Convert.ToInt32(components[1]);
                IsVisible = Convert.ToBoolean(components[2]);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only inside the IsVisible setter; DidChangeDependencyProperty reads it.
        /// </summary>
        private bool IsSettingVisibility;
    }
}
