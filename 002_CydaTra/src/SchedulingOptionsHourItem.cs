/*
 * Builds 24 hour choices, 0 to 23, each labelled in the current culture's short time format.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using BetterDP;

namespace CydaTra
{
    public class SchedulingOptionsHourItem : DependencyObject
    {
        public static List<SchedulingOptionsHourItem> ItemsFor24Hours()
        {
            var items = new List<SchedulingOptionsHourItem>();
            // hour * 3600 is computed as int, at most 82800, before it is widened to long.
            for (ushort hour = 0; hour < 24; hour += 1)
            {
                // Hour 13 gives 46800 seconds, which is turned into a DateTime whose time part
                // becomes the label.
                var date = ((long)(hour * 3600)).FromUnixTimestamp(DateTimeKind.Local);
                var item = new SchedulingOptionsHourItem() { Hour = hour, Description = date.ToShortTimeString() };
                items.Add(item);
            }
            return items;
        }

        public SchedulingOptionsHourItem()
        {
            this.InitializeProperties();
        }

        [DP]
        public ushort Hour
        {
            get { return this.Get<ushort>(); }
            set { this.Set(value); }
        }

        [DP]
        public string Description
        {
            get { return this.Get<string>(); }
            set { this.Set(value); }
        }
    }
}
