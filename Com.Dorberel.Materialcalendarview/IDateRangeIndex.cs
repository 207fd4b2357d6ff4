/*
 * Declares a C# view of the Java DateRangeIndex interface, with its Java getCount, getItem and
 * indexOf methods mapped through Register attributes to an invoker and handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorberel.Materialcalendarview
{
    [Register("com/dorberel/materialcalendarview/DateRangeIndex", "", "Com.Dorberel.Materialcalendarview.IDateRangeIndexInvoker")]
    public interface IDateRangeIndex : IJavaObject, IDisposable
    {
        /// <summary>
        /// The Java getCount getter is exposed as a read-only C# property.
        /// </summary>
        int Count
        {
            [Register("getCount", "()I", "GetGetCountHandler:Com.Dorberel.Materialcalendarview.IDateRangeIndexInvoker, Naxam.MaterialCalendarView.Droid")]
            get;
        }

        /// <summary>
        /// Takes an int and returns a CalendarDay.
        /// </summary>
        [Register("getItem", "(I)Lcom/dorberel/materialcalendarview/CalendarDay;", "GetGetItem_IHandler:Com.Dorberel.Materialcalendarview.IDateRangeIndexInvoker, Naxam.MaterialCalendarView.Droid")]
        CalendarDay GetItem(int p0);

        [Register("indexOf", "(Lcom/dorberel/materialcalendarview/CalendarDay;)I", "GetIndexOf_Lcom_dorberel_materialcalendarview_CalendarDay_Handler:Com.Dorberel.Materialcalendarview.IDateRangeIndexInvoker, Naxam.MaterialCalendarView.Droid")]
        int IndexOf(CalendarDay p0);
    }
}
