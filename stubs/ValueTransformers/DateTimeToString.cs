// ValueTransformers stand-in (the maker's library is not served by any registry): formats a date (and its time) in
// the given culture with the chosen date and time styles.
using System;
using System.Globalization;
using System.Windows.Data;

namespace ValueTransformers
{
    public class DateTimeToString : IValueConverter
    {
        public enum DateFormatStyle
        {
            None,
            Short,
            medium,
            Long
        }

        public enum TimeFormatStyle
        {
            None,
            Short,
            medium
        }

        public DateTimeToString() : this(DateFormatStyle.medium, TimeFormatStyle.Short) { }

        public DateTimeToString(DateFormatStyle dateStyle, TimeFormatStyle timeStyle)
        {
            DateStyle = dateStyle;
            TimeStyle = timeStyle;
        }

        public DateFormatStyle DateStyle { get; set; }

        public TimeFormatStyle TimeStyle { get; set; }

        /// <summary>The date value formatted, or null when value is no date.</summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime date))
                return null;
            DateTimeFormatInfo format = (culture ?? CultureInfo.CurrentCulture).DateTimeFormat;
            string datePattern;
            switch (DateStyle)
            {
                case DateFormatStyle.Short: datePattern = format.ShortDatePattern; break;
                // The long pattern without the weekday, e.g. "13 December 2026".
                case DateFormatStyle.medium: datePattern = format.LongDatePattern.Replace("dddd", "").Trim(' ', ',', '.'); break;
                case DateFormatStyle.Long: datePattern = format.LongDatePattern; break;
                default: datePattern = ""; break;
            }
            string timePattern = TimeStyle == TimeFormatStyle.Short ? format.ShortTimePattern
                : TimeStyle == TimeFormatStyle.medium ? format.LongTimePattern : "";
            string pattern = (datePattern + " " + timePattern).Trim();
            return pattern.Length == 0 ? "" : date.ToString(pattern, format);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string text && DateTime.TryParse(text, culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date)
                ? (object)date : null;
        }
    }
}
