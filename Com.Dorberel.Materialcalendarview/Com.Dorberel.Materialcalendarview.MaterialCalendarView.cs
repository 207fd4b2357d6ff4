/*
 * Forwards a minimum date to the Java builder's setMinimumDate through JNI and returns the builder
 * the Java call gives back, wrapped as a managed StateBuilder, so calls can be chained.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Dorberel.Materialcalendarview
{
    public partial class MaterialCalendarView
    {
        public partial class StateBuilder
        {
            [Register ("setMinimumDate", "(Ljava/util/Date;)Lcom/dorberel/materialcalendarview/MaterialCalendarView$StateBuilder;", "GetSetMinimumDate_Ljava_util_Date_Handler")]
            public unsafe virtual global::Com.Dorberel.Materialcalendarview.MaterialCalendarView.StateBuilder SetMinimumDate(global::Java.Util.Date p0)
            {
                // The method ID is looked up once and kept, so later calls skip the JNI lookup.
                if (id_setMinimumDate_Ljava_util_Date_ == IntPtr.Zero)
                    id_setMinimumDate_Ljava_util_Date_ = JNIEnv.GetMethodID(class_ref, "setMinimumDate", "(Ljava/util/Date;)Lcom/dorberel/materialcalendarview/MaterialCalendarView$StateBuilder;");
                // The single Date argument goes in a one-slot stack array that is freed when the
                // method returns.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                global::Com.Dorberel.Materialcalendarview.MaterialCalendarView.StateBuilder __ret;
                // A matching runtime type makes an ordinary virtual call; any other type calls
                // ThresholdClass's method nonvirtually and looks up its ID on every call.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.MaterialCalendarView.StateBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setMinimumDate_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.MaterialCalendarView.StateBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinimumDate", "(Ljava/util/Date;)Lcom/dorberel/materialcalendarview/MaterialCalendarView$StateBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
                // TransferLocalRef hands the returned local reference to the managed wrapper.
                return __ret;
            }
        }
    }
}
