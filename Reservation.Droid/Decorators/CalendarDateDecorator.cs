/*
 * Implements the calendar's day-view decorator hook: ShouldDecorate picks out the one day stored
 * at construction, and Decorate gives that day a plain background in the stored colour.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Com.Dorberel.Materialcalendarview;

namespace Reservation.Droid.Decorators
{
    /// <summary>
    /// Marks one day of the calendar with a colour.
    /// </summary>
    public class CalendarDateDecorator : Java.Lang.Object, IDayViewDecorator
    {
        private readonly int color;
        private readonly CalendarDay day;

        public CalendarDateDecorator(int color, CalendarDay day)
        {
            this.color = color;
            this.day = day;
        }

        public bool ShouldDecorate(CalendarDay day)
        {
            return this.day.Equals(day);
        }

        public void Decorate(DayViewFacade view)
        {
            // The colour is a packed ARGB int, wrapped as a Color for the background drawable.
            view.SetBackgroundDrawable(new ColorDrawable(new Color(color)));
        }
    }
}
