/*
 * Declares C# views of three Java formatter interfaces from the calendar library. Each maps a Java
 * format method to C# through Register attributes that name an invoker and a handler. They differ
 * in input and return type: a CalendarDay to a String, a CalendarDay to a CharSequence, and an int
 * to a CharSequence.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorberel.Materialcalendarview.Format
{
    [Register("com/dorberel/materialcalendarview/format/DayFormatter", "", "Com.Dorberel.Materialcalendarview.Format.IDayFormatterInvoker")]
    public interface IDayFormatter : IJavaObject, IDisposable
    {
        /// <summary>
        /// This method returns java.lang.String, so it surfaces as a plain C# string.
        /// </summary>
        [Register("format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/String;", "GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler:Com.Dorberel.Materialcalendarview.Format.IDayFormatterInvoker, Naxam.MaterialCalendarView.Droid")]
        string Format(CalendarDay p0);
    }

    /// <summary>
    /// Format title for <see cref="CalendarDay" />.
    /// </summary>
    [Register("com/dorberel/materialcalendarview/format/TitleFormatter", "", "Com.Dorberel.Materialcalendarview.Format.ITitleFormatterInvoker")]
    public interface ITitleFormatter : IJavaObject, IDisposable
    {
        /// <summary>
        /// The Java method returns a CharSequence, so it surfaces as FormatFormatted returning
        /// ICharSequence rather than string.
        /// </summary>
        [Register("format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/CharSequence;", "GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler:Com.Dorberel.Materialcalendarview.Format.ITitleFormatterInvoker, Naxam.MaterialCalendarView.Droid")]
        Java.Lang.ICharSequence FormatFormatted(CalendarDay p0);
    }

    [Register("com/dorberel/materialcalendarview/format/WeekDayFormatter", "", "Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatterInvoker")]
    public interface IWeekDayFormatter : IJavaObject, IDisposable
    {
        [Register("format", "(I)Ljava/lang/CharSequence;", "GetFormat_IHandler:Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatterInvoker, Naxam.MaterialCalendarView.Droid")]
        Java.Lang.ICharSequence FormatFormatted(int p0);
    }
}
