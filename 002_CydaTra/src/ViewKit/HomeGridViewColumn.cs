/*
 * Extends a grid view column with optional minimum and maximum widths, a resize flag, header
 * margins, sort state, an icon and a header foreground brush, all stored as [DP] properties. The
 * property-change handler keeps the derived values in step. Min and max changes recompute
 * CanResize, HeaderLeftInset recomputes HeaderContentMargins, and IsSortedColumn recomputes the
 * foreground brush. The header row presenter reads MinColumnWidth and MaxColumnWidth to clamp and
 * distribute widths.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Media;
using BetterDP;
using Icon = System.Drawing.Icon;

namespace ViewKit
{
    public class HomeGridViewColumn : GridViewColumn
    {
        /// <summary>
        /// Spacing put on both sides of the header content, added on top of any HeaderLeftInset on
        /// the left.
        /// </summary>
        private static readonly double defaultMargin = 2;

        static HomeGridViewColumn()
        {
            DP.InitializeProperties(typeof(HomeGridViewColumn));
        }

        public HomeGridViewColumn()
        {
            // Matches what the HeaderLeftInset branch produces for an inset of 0.
            HeaderContentMargins = new Thickness(defaultMargin, 0, defaultMargin, 0);
            CanResize = true;
            // Header is normally still unset at this point, so the column starts with the inactive
            // title color.
            UpdateForegroundColor();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property.Name == nameof(MinColumnWidth) || e.Property.Name == nameof(MaxColumnWidth))
            {
                // Resizable only when the range has room, e.g. Min 80 and Max 200 gives true,
                // while Min 100 and Max 100 gives false; if either limit is unset the column stays
                // resizable.
                if (MinColumnWidth != null && MaxColumnWidth != null)
                    CanResize = MinColumnWidth < MaxColumnWidth;
                else
                    CanResize = true;
            }
            else if (e.Property.Name == nameof(HeaderLeftInset))
            {
                // For an inset of 10 the margins become 12 on the left and 2 on the right.
                HeaderContentMargins = new Thickness(HeaderLeftInset + defaultMargin, 0, defaultMargin, 0);
            }
            else if (e.Property.Name == nameof(IsSortedColumn))
            {
                UpdateForegroundColor();
            }
        }

        public void UpdateForegroundColor()
        {
            // The active color needs both a sorted column and a header that is an enabled
            // GridViewColumnHeader; a null or non-control header gives the plain title color, and
            // the current appearance is read at the moment this runs.
            ForegroundColor = (IsSortedColumn && (Header as GridViewColumnHeader)?.IsEnabled == true)
                                    ? Colors.Color(Colors.PredefinedColor.ListHeader_TitleActive, Appearance.Shared.CurrentVisualAppearance)
                                    : Colors.Color(Colors.PredefinedColor.ListHeader_Title, Appearance.Shared.CurrentVisualAppearance);
            
        }

        #region MaxColumnWidth

        /// <summary>
        /// Null means no upper limit; the header row presenter clamps Width to this when measuring
        /// and distributing.
        /// </summary>
        [DP]
        public double? MaxColumnWidth
        {
            get => this.Get<double?>();
            set => this.Set(value);
        }

        #endregion
        #region MinColumnWidth

        /// <summary>
        /// Null means no lower limit; while shrinking, such columns may go down to a width of 0
        /// instead.
        /// </summary>
        [DP]
        public double? MinColumnWidth
        {
            get => this.Get<double?>();
            set => this.Set(value);
        }

        #endregion
        
        #region SortDirection

        [DP]
        public ListSortDirection SortDirection
        {
            get => this.Get<ListSortDirection>();
            set => this.Set(value);
        }

        #endregion
        #region CanResize

        /// <summary>
        /// Normally derived from the width limits, but it can also be assigned directly until the
        /// next limit change overwrites it.
        /// </summary>
        [DP]
        public bool CanResize
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        #endregion

        #region HeaderLeftInset

        [DP]
        public double HeaderLeftInset
        {
            get => this.Get<double>();
            set => this.Set(value);
        }

        #endregion
        #region HeaderContentMargins

        [DP]
        public Thickness HeaderContentMargins
        {
            get => this.Get<Thickness>();
            set => this.Set(value);
        }

        #endregion
        #region IsSortedColumn

        /// <summary>
        /// Changing this recomputes ForegroundColor; other inputs to the color, such as the
        /// header's enabled state, only take effect when UpdateForegroundColor is called.
        /// </summary>
        [DP]
        public bool IsSortedColumn
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }

        #endregion
        #region Icon

        [DP]
        public Icon Icon
        {
            get => this.Get<Icon>();
            set => this.Set(value);
        }

        #endregion
        #region ForegroundColor

        [DP]
        public SolidColorBrush ForegroundColor
        {
            get => this.Get<SolidColorBrush>();
            set => this.Set(value);
        }

        #endregion
    } 
}
