/*
 * Declares C# views of four Java callback interfaces from the calendar library. Each Register
 * attribute links the Java interface or method name and its JNI signature to an invoker type,
 * which wraps Java objects that implement the interface. It also links a handler used when a
 * managed class implements the interface and Java calls into it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorberel.Materialcalendarview
{
    /// <summary>
    /// The third argument names the invoker class that wraps a Java object implementing this
    /// interface when it reaches managed code.
    /// </summary>
    [Register("com/dorberel/materialcalendarview/DayViewDecorator", "", "Com.Dorberel.Materialcalendarview.IDayViewDecoratorInvoker")]
    public interface IDayViewDecorator : IJavaObject, IDisposable
    {
        /// <summary>
        /// The connector string gives the handler method and the type and assembly that hold it, in
        /// the form "handler:type, assembly".
        /// </summary>
        [Register("decorate", "(Lcom/dorberel/materialcalendarview/DayViewFacade;)V", "GetDecorate_Lcom_dorberel_materialcalendarview_DayViewFacade_Handler:Com.Dorberel.Materialcalendarview.IDayViewDecoratorInvoker, Naxam.MaterialCalendarView.Droid")]
        void Decorate(DayViewFacade p0);

        /// <summary>
        /// The JNI signature ends in Z, so the Java method returns a boolean.
        /// </summary>
        [Register("shouldDecorate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Z", "GetShouldDecorate_Lcom_dorberel_materialcalendarview_CalendarDay_Handler:Com.Dorberel.Materialcalendarview.IDayViewDecoratorInvoker, Naxam.MaterialCalendarView.Droid")]
        bool ShouldDecorate(CalendarDay p0);
    }

    [Register("com/dorberel/materialcalendarview/OnDateSelectedListener", "", "Com.Dorberel.Materialcalendarview.IOnDateSelectedListenerInvoker")]
    public interface IOnDateSelectedListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The final Z in the signature makes p2 a Java boolean.
        /// </summary>
        [Register("onDateSelected", "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;Z)V", "GetOnDateSelected_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_ZHandler:Com.Dorberel.Materialcalendarview.IOnDateSelectedListenerInvoker, Naxam.MaterialCalendarView.Droid")]
        void OnDateSelected(MaterialCalendarView p0, CalendarDay p1, bool p2);
    }

    [Register("com/dorberel/materialcalendarview/OnMonthChangedListener", "", "Com.Dorberel.Materialcalendarview.IOnMonthChangedListenerInvoker")]
    public interface IOnMonthChangedListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// Takes the calendar view and a CalendarDay and returns void.
        /// </summary>
        [Register("onMonthChanged", "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;)V", "GetOnMonthChanged_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_Handler:Com.Dorberel.Materialcalendarview.IOnMonthChangedListenerInvoker, Naxam.MaterialCalendarView.Droid")]
        void OnMonthChanged(MaterialCalendarView p0, CalendarDay p1);
    }

    [Register("com/dorberel/materialcalendarview/OnRangeSelectedListener", "", "Com.Dorberel.Materialcalendarview.IOnRangeSelectedListenerInvoker")]
    public interface IOnRangeSelectedListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// Java passes a java.util.List, which is surfaced to C# as an IList of CalendarDay.
        /// </summary>
        [Register("onRangeSelected", "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Ljava/util/List;)V", "GetOnRangeSelected_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Ljava_util_List_Handler:Com.Dorberel.Materialcalendarview.IOnRangeSelectedListenerInvoker, Naxam.MaterialCalendarView.Droid")]
        void OnRangeSelected(MaterialCalendarView p0, System.Collections.Generic.IList<CalendarDay> p1);
    }
}
