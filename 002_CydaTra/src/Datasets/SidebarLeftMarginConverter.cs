/*
 * Binding converter that turns a TreeViewItem into a left margin of Length per nesting level.
 * Start shifts the level count, and any other value gives zero margin.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace CydaTra.Datasets
{
    public class SidebarLeftMarginConverter : IValueConverter
    {
        public double Length { get; set; }

        public int Start { get; set; } = -1;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not TreeViewItem tvi)
                return new Thickness(0);
            // With the default Start of -1, a top-level item (depth 0) clamps to level 0. A
            // depth-2 item gets a margin of 1 × Length.
            int depth = Math.Max(tvi.GetDepth() + Start, 0);
            return new Thickness(Length * depth, 0, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
