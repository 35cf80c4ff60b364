/*
 * Turns a duration in seconds into localized text for WPF bindings, choosing one band by size:
 * seconds below a minute, whole minutes below an hour, hours plus leftover minutes below a day,
 * and whole days beyond that. Each band picks a singular or plural L10N key and passes its counts
 * as named values. XAML gets one shared instance through ProvideValue, code can call the static
 * Convert, and converting back is not supported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace CydaTra
{
    [MarkupExtensionReturnType(typeof(IValueConverter))]
    [ValueConversion(typeof(ulong), typeof(string))]
    public class MediaDurationTransformer : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Makes a new converter on every call and passes no culture. A zero duration comes back as
        /// null.
        /// </summary>
        public static string Convert(ulong value)
        {
            return new MediaDurationTransformer().Convert(value, typeof(string), null, null) as string;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ulong timeInSecs;
            // Only ulong values converted to string are handled. Any other source type or target
            // gives null, so a boxed int shows nothing.
            if (targetType == typeof(string) && value is ulong source)
            {
                timeInSecs = source;
            }
            else
            {
                return null;
            }

            if (timeInSecs == 0) { return null; }

            // Less than one minute, display in seconds
            if (timeInSecs < 60)
            {
                if (timeInSecs == 1)
                {
                    return L10N.Localize("TimeStringSecond(Duration)_Label");
                }
                else
                {
                    return L10N.Localize("TimeStringSeconds(Duration)_Label", new Dictionary<string, string> { { "seconds", timeInSecs.ToString() } });
                }
            }
            // Less than one hour, display in minutes
            else if (timeInSecs < 3600)
            {
                // Division truncates: 119 seconds gives 1 minute and the singular minute key.
                ulong durationInMinutes = timeInSecs / 60;
                if (durationInMinutes == 1)
                {
                    return L10N.Localize("TimeStringMinute(Duration)_Label");
                }
                else
                {
                    return L10N.Localize("TimeStringMinutes(Duration)_Label", new Dictionary<string, string> { { "minutes", durationInMinutes.ToString() } });
                }
            }
            // Less than 24 hours, display in hours and minutes
            else if (timeInSecs < 24 * 3600)
            {
                ulong durationInHours = timeInSecs / 3600;
                // Minutes are what is left after whole hours. For example, 3720 seconds gives 1
                // hour and 2 minutes, which joins the singular hour key and the plural minutes key
                // with a comma.
                ulong durationInMinutes = (timeInSecs % 3600) / 60;

                // The branches below cover one hour or several hours, each with zero, one or more
                // minutes. Zero minutes drops the minutes part: 7200 seconds gives only the plural
                // hours text with hours set to 2.
                if (durationInHours == 1 && durationInMinutes == 0)
                {
                    return L10N.Localize("TimeStringHour(Duration)_Label");
                }
                else if (durationInHours == 1 && durationInMinutes == 1)
                {
                    return $"{L10N.Localize("TimeStringHour(Duration)_Label")}, {L10N.Localize("TimeStringMinute(Duration)_Label")}";
                }
                else if (durationInHours == 1)
                {
                    return $"{L10N.Localize("TimeStringHour(Duration)_Label")}, {L10N.Localize("TimeStringMinutes(Duration)_Label", new Dictionary<string, string> { { "minutes", durationInMinutes.ToString() } })}";
                }
                else if (durationInMinutes == 0)
                {
                    return L10N.Localize("TimeStringHours(Duration)_Label", new Dictionary<string, string> { { "hours", durationInHours.ToString() } });
                }
                else if (durationInMinutes == 1)
                {
                    return $"{L10N.Localize("TimeStringHours(Duration)_Label", new Dictionary<string, string> { { "hours", durationInHours.ToString() } })}, {L10N.Localize("TimeStringMinute(Duration)_Label")}";
                }
                else
                {
                    return $"{L10N.Localize("TimeStringHours(Duration)_Label", new Dictionary<string, string> { { "hours", durationInHours.ToString() } })}, {L10N.Localize("TimeStringMinutes(Duration)_Label", new Dictionary<string, string> { { "minutes", durationInMinutes.ToString() } })}";
                }
            }
            // More than 24 hours, display in days
            else
            {
                // Only whole days are shown. For example, 90000 seconds gives 1 day and the
                // leftover hours are dropped.
                ulong durationInDays = timeInSecs / (24 * 3600);
                if (durationInDays == 1)
                {
                    return L10N.Localize("TimeStringDay(Duration)_Label");
                }
                else
                {
                    return L10N.Localize("TimeStringDays(Duration)_Label", new Dictionary<string, string> { { "days", durationInDays.ToString() } });
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Created on the first ProvideValue call; every later call returns the same instance.
        /// </summary>
        private static MediaDurationTransformer Converter { get; set; }
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Converter == null)
            {
                Converter = new MediaDurationTransformer();
            }
            return Converter;
        }
    }
}
