/*
 * Maps a ListSortDirection to Visible or Collapsed, so that an ascending or descending arrow shows
 * only for its own direction. As a markup extension it is used inline in XAML and provides one
 * shared instance.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace CydaTra {
    [MarkupExtensionReturnType(typeof(IValueConverter))]
    [ValueConversion(typeof(ListSortDirection), typeof(Visibility))]
    public class ListSortDirectionToVisibility : MarkupExtension, IValueConverter {

        private static ListSortDirectionToVisibility _converter = null;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {

            // Any value that is not a sort direction, including null, hides the element.
            if (!(value is ListSortDirection)) { return Visibility.Collapsed; } // Error
            var dir = (ListSortDirection) value;

            if(parameter is string requiredSortDirection) {
                // The parameter is compared case-insensitively with "ascending", and any other
                // string means Descending; with no parameter, only Ascending is visible.
                ListSortDirection requiredDir = requiredSortDirection.ToLower() == "ascending" ? ListSortDirection.Ascending : ListSortDirection.Descending;
                return dir == requiredDir ? Visibility.Visible : Visibility.Collapsed;
            }
            return dir == ListSortDirection.Ascending ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            // The instance is created lazily on first use and then reused everywhere.
            return _converter ?? (_converter = new ListSortDirectionToVisibility());
        }
    }
}
