// Stands in for the Java calendar library behind the binding, which cannot be had here: a day of
// the calendar, as the app and the calendar view hand it around.
using System;

namespace Com.Dorberel.Materialcalendarview
{
    /// <summary>
    /// A day; Month is 0-based (January is 0), as in java.util.Calendar. Two days are equal when
    /// their year, month and day are.
    /// </summary>
    public sealed class CalendarDay : Java.Lang.Object, IEquatable<CalendarDay>
    {
        private readonly DateTime date;

        private CalendarDay(DateTime date)
        {
            this.date = date.Date;
        }

        public int Year => date.Year;

        public int Month => date.Month - 1;

        public int Day => date.Day;

        public static CalendarDay Today() => new CalendarDay(DateTime.Today);

        public static CalendarDay From(int year, int month, int day) => new CalendarDay(new DateTime(year, month + 1, day));

        public static CalendarDay From(DateTime date) => new CalendarDay(date);

        public DateTime ToDateTime() => date;

        public bool Equals(CalendarDay other) => other != null && other.date == date;

        public override bool Equals(object obj) => Equals(obj as CalendarDay);

        public override int GetHashCode() => date.GetHashCode();
    }
}
