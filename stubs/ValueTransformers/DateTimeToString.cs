// ValueTransformers stand-in (the maker's library is not served by any registry): formats a date (and its time) in
// the given culture with the chosen date and time styles; a UTC date is shown in local time.
using System;
using System.Globalization;
using System.Windows.Data;

namespace ValueTransformers
{
    public class DateTimeToString : IValueConverter
    {
        public enum DateFormatStyle
        {
            Short,
            medium
        }

        public enum TimeFormatStyle
        {
            Short,
            medium
        }

        public DateTimeToString() : this(DateFormatStyle.medium, TimeFormatStyle.Short) { }

        public DateTimeToString(DateFormatStyle dateStyle, TimeFormatStyle timeStyle)
        {
            DateStyle = dateStyle;
            TimeStyle = timeStyle;
        }

        public DateFormatStyle DateStyle { get; }

        public TimeFormatStyle TimeStyle { get; }

        /// <summary>The date value formatted (a UTC one in local time), or null when value is no date.</summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime date))
                return null;
            if (date.Kind == DateTimeKind.Utc)
                date = date.ToLocalTime();
            DateTimeFormatInfo format = (culture ?? CultureInfo.CurrentCulture).DateTimeFormat;
            // medium: the long pattern without the weekday, e.g. "13 December 2026".
            string datePattern = DateStyle == DateFormatStyle.Short ? format.ShortDatePattern
                : format.LongDatePattern.Replace("dddd", "").Trim(' ', ',', '.');
            string timePattern = TimeStyle == TimeFormatStyle.Short ? format.ShortTimePattern : format.LongTimePattern;
            return date.ToString(datePattern + " " + timePattern, format);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string text && DateTime.TryParse(text, culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date)
                ? (object)date : null;
        }
    }
}
