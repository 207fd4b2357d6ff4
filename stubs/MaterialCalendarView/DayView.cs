// Stands in for the Java calendar library behind the binding, which cannot be had here: the view of
// one day, and the facade through which a decorator changes its look.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Com.Dorberel.Materialcalendarview
{
    /// <summary>
    /// One day of the month shown; its text is the day number and a tap on it is its Click.
    /// </summary>
    public class DayView : TextView
    {
        public DayView(Context context, CalendarDay day) : base(context)
        {
            Day = day;
            Text = day.Day.ToString();
        }

        public CalendarDay Day { get; }
    }

    /// <summary>
    /// What a decorator may change of a day's view.
    /// </summary>
    public class DayViewFacade : Java.Lang.Object
    {
        private readonly DayView view;

        internal DayViewFacade(DayView view)
        {
            this.view = view;
        }

        public void SetBackgroundDrawable(Drawable drawable)
        {
            view.Background = drawable;
        }
    }
}
