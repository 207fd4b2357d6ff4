// Stands in for the Java calendar library behind the binding, which cannot be had here: the
// calendar view, a month of day views that can be tapped, with single or range selection and
// decorators. The binding's own part of this partial class is in Com.Dorberel.Materialcalendarview.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Com.Dorberel.Materialcalendarview
{
    /// <summary>
    /// Shows one month (today's at first) as its children, one DayView a day. In single mode a tap
    /// selects only that day; in range mode a first tap starts a range with that day, the second
    /// selects every day from the first to it (either order) and a third starts again. Each tap
    /// raises DateChanged.
    /// </summary>
    public partial class MaterialCalendarView : ViewGroup
    {
        public const int SelectionModeSingle = 1;
        public const int SelectionModeRange = 3;

        private readonly List<CalendarDay> selected = new List<CalendarDay>();
        private readonly List<IDayViewDecorator> decorators = new List<IDayViewDecorator>();
        private int selectionMode = SelectionModeSingle;
        private CalendarDay rangeStart;

        public MaterialCalendarView(Context context) : base(context)
        {
            SetCurrentDate(CalendarDay.Today());
        }

        public event EventHandler<DateSelectedEventArgs> DateChanged;

        /// <summary>
        /// The first day of the month shown.
        /// </summary>
        public CalendarDay CurrentDate { get; private set; }

        /// <summary>
        /// Setting another mode keeps the selection and forgets a range begun by a tap.
        /// </summary>
        public int SelectionMode
        {
            get => selectionMode;
            set
            {
                if (value != selectionMode)
                {
                    selectionMode = value;
                    rangeStart = null;
                }
            }
        }

        /// <summary>
        /// The selected days in date order.
        /// </summary>
        public IList<CalendarDay> SelectedDates => selected.OrderBy(d => d.ToDateTime()).ToList();

        /// <summary>
        /// The earliest selected day, or null when none is.
        /// </summary>
        public CalendarDay SelectedDate => SelectedDates.FirstOrDefault();

        /// <summary>
        /// Shows the month of the given day.
        /// </summary>
        public void SetCurrentDate(CalendarDay day)
        {
            CurrentDate = CalendarDay.From(day.Year, day.Month, 1);
            RemoveAllViews();
            var days = DateTime.DaysInMonth(day.Year, day.Month + 1);
            for (var d = 1; d <= days; d++)
            {
                var view = new DayView(Context, CalendarDay.From(day.Year, day.Month, d));
                view.Click += (s, e) => OnDayTapped(view.Day);
                AddView(view);
                decorators.ForEach(decorator => Decorate(view, decorator));
            }
        }

        /// <summary>
        /// In single mode, selecting a day unselects the others.
        /// </summary>
        public void SetDateSelected(CalendarDay day, bool selected)
        {
            if (day == null)
            {
                return;
            }
            if (selected && selectionMode == SelectionModeSingle)
            {
                this.selected.Clear();
            }
            this.selected.Remove(day);
            if (selected)
            {
                this.selected.Add(day);
            }
        }

        /// <summary>
        /// Decorates the days it should of the month shown and of any month shown later.
        /// </summary>
        public void AddDecorator(IDayViewDecorator decorator)
        {
            decorators.Add(decorator);
            foreach (var view in Children.OfType<DayView>())
            {
                Decorate(view, decorator);
            }
        }

        private static void Decorate(DayView view, IDayViewDecorator decorator)
        {
            if (decorator.ShouldDecorate(view.Day))
            {
                decorator.Decorate(new DayViewFacade(view));
            }
        }

        private void OnDayTapped(CalendarDay day)
        {
            selected.Clear();
            if (selectionMode == SelectionModeRange && rangeStart != null)
            {
                var (from, to) = rangeStart.ToDateTime() <= day.ToDateTime() ? (rangeStart, day) : (day, rangeStart);
                for (var date = from.ToDateTime(); date <= to.ToDateTime(); date = date.AddDays(1))
                {
                    selected.Add(CalendarDay.From(date));
                }
                rangeStart = null;
            }
            else
            {
                selected.Add(day);
                rangeStart = selectionMode == SelectionModeRange ? day : null;
            }
            DateChanged?.Invoke(this, new DateSelectedEventArgs(this, day, true));
        }

        /// <summary>
        /// Builds the calendar's state; only its binding part (in Com.Dorberel.Materialcalendarview) is there, and it needs
        /// the Java VM.
        /// </summary>
        [Register("com/dorberel/materialcalendarview/MaterialCalendarView$StateBuilder", DoNotGenerateAcw = true)]
        public partial class StateBuilder : Java.Lang.Object
        {
            private static IntPtr java_class_handle;
            private static IntPtr id_setMinimumDate_Ljava_util_Date_;

            protected StateBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            internal static IntPtr class_ref => JNIEnv.FindClass("com/dorberel/materialcalendarview/MaterialCalendarView$StateBuilder", ref java_class_handle);

            protected override IntPtr ThresholdClass => class_ref;

            protected override Type ThresholdType => typeof(StateBuilder);
        }
    }

    /// <summary>
    /// A day tapped: P0 the calendar, P1 the day, P2 whether it is now selected (the arguments of
    /// the library's OnDateSelectedListener).
    /// </summary>
    public class DateSelectedEventArgs : EventArgs
    {
        public DateSelectedEventArgs(MaterialCalendarView p0, CalendarDay p1, bool p2)
        {
            P0 = p0;
            P1 = p1;
            P2 = p2;
        }

        public MaterialCalendarView P0 { get; }

        public CalendarDay P1 { get; }

        public bool P2 { get; }
    }
}
