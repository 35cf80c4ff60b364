/*
 * Pairs two date pickers into an inclusive from/to range. Each picker's change handler pulls the
 * other one along so that from never passes to. Once both dates are set, the handler reports the
 * range to one callback. SetMin, SetMax and SetLimits black out days outside the allowed span on
 * both pickers, after checking that the current selection lies inside it. GetToDate and the
 * callback give an end-exclusive range: the to date plus one day.
 */
using System;
using System.Windows.Controls;

namespace CydaTra.UICustom.DateRangePicker
{
    /// <summary>
    /// Interaction logic for DateRangePicker.xaml
    /// </summary>
    public partial class DateRangePicker : ViewKit.ViewController
    {
        private Action<DateTime, DateTime> OnDateChangedCallback;

        public DateRangePicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The from date is written first, so its change handler may adjust the to date and fire
        /// the callback before the second assignment. If either assignment throws, false is
        /// returned and the from date may already have changed.
        /// </summary>
        public bool SetValues(DateTime fromDate, DateTime toDate)
        {
            try
            {
                FromDatePicker.SelectedDate = fromDate;
                ToDatePicker.SelectedDate = toDate;
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool SetMin(DateTime minDate)
        {
            // Blacks out everything up to the day before minDate, so minDate itself stays
            // selectable. For example, a minimum of Mar 5 blocks days through Mar 4.
            CalendarDateRange MinRange = new(DateTime.MinValue, minDate.AddDays(-1));
            // A selected date inside the blacked-out days makes Add throw, so it is refused before
            // anything is cleared and the current limits stay in place.
            if (!SelectedDatesWithin(minDate, DateTime.MaxValue))
                return false;

            try
            {
                // Clear also drops any earlier maximum, so SetMin followed by SetMax keeps only
                // the maximum; SetLimits applies both.
                FromDatePicker.BlackoutDates.Clear();
                FromDatePicker.BlackoutDates.Add(MinRange);

                ToDatePicker.BlackoutDates.Clear();
                ToDatePicker.BlackoutDates.Add(MinRange);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool SetMax(DateTime maxDate)
        {
            // Starts the day after maxDate, so maxDate itself stays selectable.
            CalendarDateRange MaxRange = new(maxDate.AddDays(1), DateTime.MaxValue);
            // A selected date inside the blacked-out days is refused before anything is cleared.
            if (!SelectedDatesWithin(DateTime.MinValue, maxDate))
                return false;
            try
            {
                FromDatePicker.BlackoutDates.Clear();
                FromDatePicker.BlackoutDates.Add(MaxRange);

                ToDatePicker.BlackoutDates.Clear();
                ToDatePicker.BlackoutDates.Add(MaxRange);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool SetLimits(DateTime minDate, DateTime maxDate)
        {
            // An inverted range, or one that leaves a selected date outside, is refused before
            // anything is cleared, so the current limits stay in place.
            if (minDate > maxDate)
                return false;
            if (!SelectedDatesWithin(minDate, maxDate))
                return false;

            CalendarDateRange MinRange = new(DateTime.MinValue, minDate.AddDays(-1));
            CalendarDateRange MaxRange = new(maxDate.AddDays(1), DateTime.MaxValue);
            try
            {
                // Each picker gets both ranges, so only the days from minDate to maxDate inclusive
                // stay selectable.
                FromDatePicker.BlackoutDates.Clear();
                FromDatePicker.BlackoutDates.Add(MinRange);
                FromDatePicker.BlackoutDates.Add(MaxRange);

                ToDatePicker.BlackoutDates.Clear();
                ToDatePicker.BlackoutDates.Add(MinRange);
                ToDatePicker.BlackoutDates.Add(MaxRange);
            }
            catch
            {
                return false;
            }
            return true;
        }

        // BlackoutDates.Add throws when a selected date falls in the range it blacks out.
        private bool SelectedDatesWithin(DateTime minDate, DateTime maxDate)
        {
            // Compared by day, so time of day is ignored. A picker with no selection lifts to
            // null, every comparison on it is false, and an empty picker never fails the check.
            return !(FromDatePicker.SelectedDate?.Date < minDate.Date || ToDatePicker.SelectedDate?.Date < minDate.Date
                || FromDatePicker.SelectedDate?.Date > maxDate.Date || ToDatePicker.SelectedDate?.Date > maxDate.Date);
        }

        public void SetOnDateChangedCallback(Action<DateTime, DateTime> handler)
        {
            OnDateChangedCallback = handler;
        }

        public DateTime? GetFromDate()
        {
            return FromDatePicker.SelectedDate;
        }

        /// <summary>
        /// Adds a day so callers get an exclusive end: a to date of Mar 10 comes back as Mar 11.
        /// </summary>
        public DateTime? GetToDate()
        {
            DateTime? _Result = null;

            if (ToDatePicker.SelectedDate is DateTime SelectedDate)
                _Result = SelectedDate.AddDays(1);

            return _Result;
        }

        private void FromDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Assigning the to date here raises ToDatePicker_SelectedDateChanged, which sees equal
            // dates and also invokes the callback. One edit can therefore report the range twice.
            if (FromDatePicker.SelectedDate is DateTime FromValue && ToDatePicker.SelectedDate is DateTime ToValue)
            {
                if (FromValue > ToValue)
                    ToDatePicker.SelectedDate = FromValue;
            }

            // Runs only when both pickers hold a date; the second argument is the end-exclusive
            // value from GetToDate.
            if (GetFromDate() is DateTime FromDate && GetToDate() is DateTime ToDate)
                OnDateChangedCallback?.Invoke(FromDate, ToDate);
        }

        private void ToDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (FromDatePicker.SelectedDate is DateTime FromValue && ToDatePicker.SelectedDate is DateTime ToValue)
            {
                if (ToValue < FromValue)
                    FromDatePicker.SelectedDate = ToValue;
            }

            if (GetFromDate() is DateTime FromDate && GetToDate() is DateTime ToDate)
                OnDateChangedCallback?.Invoke(FromDate, ToDate);
        }
    }
}
