/*
 * Backup-frequency choices for a schedule picker. AvailableItems builds a fresh list of seven
 * items, each pairing a frequency in seconds with a localized label, from 0 (no backup) to 30
 * days. HasBackupFrequency follows Frequency and is true for any non-zero value.
 */
using System.Collections.Generic;
using System.Windows;
using BetterDP;

namespace CydaTra
{
    public class SchedulingOptionsFrequencyItem : DependencyObject
    {
        public static List<SchedulingOptionsFrequencyItem> AvailableItems()
        {
            // Each call makes new instances, so items from different calls are distinct objects.
            return new List<SchedulingOptionsFrequencyItem>() {
                new SchedulingOptionsFrequencyItem() { Frequency = DaysToSeconds(0), Description = L10N.Localize("BackupOptionScheduleDontBackUp_Label") },
                new SchedulingOptionsFrequencyItem() { Frequency = DaysToSeconds(1), Description = L10N.Localize("BackupOptionScheduleDaily_Label") },
                new SchedulingOptionsFrequencyItem() { Frequency = DaysToSeconds(2), Description = L10N.Localize("BackupOptionScheduleEvery2Days_Label") },
                new SchedulingOptionsFrequencyItem() { Frequency = DaysToSeconds(3), Description = L10N.Localize("BackupOptionScheduleEvery3Days_Label") },
                new SchedulingOptionsFrequencyItem() { Frequency = DaysToSeconds(7), Description = L10N.Localize("BackupOptionScheduleWeekly_Label") },
                new SchedulingOptionsFrequencyItem() { Frequency = DaysToSeconds(14), Description = L10N.Localize("BackupOptionScheduleEvery2Weeks_Label") },
                new SchedulingOptionsFrequencyItem() { Frequency = DaysToSeconds(30), Description = L10N.Localize("BackupOptionScheduleMonthly_Label") },
            };
        }

        private static uint DaysToSeconds(uint days)
        {
            // 7 days gives 7 * 3600 * 24 = 604800 and 30 days gives 2592000; in an unchecked
            // context the uint product wraps beyond about 49710 days.
            return days * 3600 * 24;
        }

        public SchedulingOptionsFrequencyItem()
        {
            // Runs before the object initializers in AvailableItems set Frequency and Description.
            this.InitializeProperties();
        }

        protected virtual void DidChangeDependencyProperty(string name, object value)
        {
            if (name == nameof(Frequency) && value is uint f)
            {
                // Frequency 0, the "don't back up" item, gives false; any other value gives true.
                HasBackupFrequency = f != 0;
            }
        }

        [DP]
        public uint Frequency
        {
            get { return this.Get<uint>(); }
            set { this.Set(value); }
        }

        [DP(DefaultValue = false)]
        public bool HasBackupFrequency
        {
            get { return this.Get<bool>(); }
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
