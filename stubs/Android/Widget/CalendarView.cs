// Stand-in for Android.Widget.CalendarView, Android.Icu.Util.Calendar and Java.Util.Date of Mono.Android; the device picks a date with Host.PickDate.
using System;
using Android.Content;

namespace Android.Widget
{
    public partial class CalendarView : FrameLayout
    {
        private IOnDateChangeListener Listener;

        public CalendarView(Context context) : base(context)
        {
        }

        /// <summary>Milliseconds since 1970 (UTC).</summary>
        public long MinDate { get; set; }

        public long MaxDate { get; set; } = long.MaxValue;

        public void SetOnDateChangeListener(IOnDateChangeListener listener) => Listener = listener;

        /// <summary>A day the calendar offers: between the days of MinDate and MaxDate (local time).</summary>
        internal bool Offers(DateTime date)
        {
            DateTime Day(long ms) => DateTimeOffset.FromUnixTimeMilliseconds(Math.Min(ms, DateTimeOffset.MaxValue.ToUnixTimeMilliseconds())).LocalDateTime.Date;
            return date.Date >= Day(MinDate) && date.Date <= Day(MaxDate);
        }

        /// <summary>Tells the listener the day picked, with the month counted from 0.</summary>
        internal void Pick(DateTime date) => Listener?.OnSelectedDayChange(this, date.Year, date.Month - 1, date.Day);

        public partial interface IOnDateChangeListener
        {
            void OnSelectedDayChange(CalendarView view, int year, int month, int dayOfMonth);
        }
    }
}

namespace Android.App
{
    public sealed partial class Host
    {
        /// <summary>Picks a day on the calendar view with that id, as a finger on it would.</summary>
        public void PickDate(string id, DateTime date)
        {
            var calendar = Usable(id) as Android.Widget.CalendarView ?? throw new InvalidOperationException(id + " is not a calendar");
            if (!calendar.Offers(date))
                throw new InvalidOperationException(date.ToString("yyyy-MM-dd") + " is not offered by " + id);
            Run(() => calendar.Pick(date));
        }
    }
}

namespace Android.Icu.Util
{
    public enum CalendarField
    {
        Year = 1,
        Month = 2,
        DayOfMonth = 5,
    }

    public partial class TimeZone : Java.Lang.Object
    {
        public static TimeZone GmtZone { get; } = new TimeZone();
    }

    /// <summary>The current time in GMT, with fields that can be set (months from 0).</summary>
    public partial class Calendar : Java.Lang.Object
    {
        private DateTime Value = DateTime.UtcNow;

        public static Calendar GetInstance(TimeZone zone) => new Calendar();

        public void Set(CalendarField field, int value)
        {
            if (field == CalendarField.Year)
                Value = Value.AddYears(value - Value.Year);
            else if (field == CalendarField.Month)
                Value = Value.AddMonths(value - (Value.Month - 1));
            else if (field == CalendarField.DayOfMonth)
                Value = Value.AddDays(value - Value.Day);
        }

        public long TimeInMillis => new DateTimeOffset(Value).ToUnixTimeMilliseconds();
    }
}

namespace Java.Util
{
    public partial class Date : Java.Lang.Object
    {
        public long Time { get; set; } = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}
