/*
 * Wraps a Java title formatter that is built from an array of month labels and formats a
 * CalendarDay into a CharSequence. Both public constructors turn the managed array into a
 * temporary Java array and pass it to the same Java constructor. They then copy the array back and
 * release the local reference. FormatFormatted calls the Java format method through JNI, and Java
 * calls to format come back in through the registered handler and n_ callback. Format adds a
 * string result on top of FormatFormatted.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorberel.Materialcalendarview.Format
{
    [Register("com/dorberel/materialcalendarview/format/MonthArrayTitleFormatter", DoNotGenerateAcw = true)]
    public class MonthArrayTitleFormatter : Java.Lang.Object, ITitleFormatter, IJavaObject, IDisposable
    {
        /// <summary>
        /// Cached by JNIEnv.FindClass the first time class_ref is read.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/dorberel/materialcalendarview/format/MonthArrayTitleFormatter", ref java_class_handle); }
        }

        /// <summary>
        /// Shared by both public constructors, because they call the same Java constructor
        /// signature.
        /// </summary>
        internal static IntPtr id_ctor_arrayLjava_lang_CharSequence_;
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(MonthArrayTitleFormatter); }
        }

        /// <summary>
        /// Wraps an existing Java object, with transfer deciding who owns the reference.
        /// </summary>
        protected MonthArrayTitleFormatter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Takes managed CharSequence objects and hands them to Java as a CharSequence array.
        /// </summary>
        [Register(".ctor", "([Ljava/lang/CharSequence;)V", "")]
        public unsafe MonthArrayTitleFormatter(Java.Lang.ICharSequence[] p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returning here happens before NewArray, so no Java array is created for an
            // already-bound peer.
            if (Handle != IntPtr.Zero) return;

            // This local reference must be released in finally, which runs even if creation
            // throws.
            IntPtr native_p0 = JNIEnv.NewArray<Java.Lang.ICharSequence>(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // A managed subclass is created through its own Java type instead of the cached
                // constructor ID.
                if (GetType() != typeof(MonthArrayTitleFormatter))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "([Ljava/lang/CharSequence;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "([Ljava/lang/CharSequence;)V", __args);
                    return;
                }

                if (id_ctor_arrayLjava_lang_CharSequence_ == IntPtr.Zero)
                    id_ctor_arrayLjava_lang_CharSequence_ = JNIEnv.GetMethodID(class_ref, "<init>", "([Ljava/lang/CharSequence;)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_arrayLjava_lang_CharSequence_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_arrayLjava_lang_CharSequence_, __args);
            }
            finally
            {
                // When p0 is null the copy-back and release are skipped.
                if (p0 != null)
                {
                    // Copies the Java array contents back into p0 before the local reference is
                    // deleted.
                    JNIEnv.CopyArray<Java.Lang.ICharSequence>(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/class[@name='MonthArrayTitleFormatter']/constructor[@name='MonthArrayTitleFormatter' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence[]']]"
        [Register(".ctor", "([Ljava/lang/CharSequence;)V", "")]
        public unsafe MonthArrayTitleFormatter(string[] p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same flow as the CharSequence[] constructor, but NewArray converts C# strings into
            // the Java array.
            if (Handle != IntPtr.Zero) return;

            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                if (GetType() != typeof(MonthArrayTitleFormatter))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "([Ljava/lang/CharSequence;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "([Ljava/lang/CharSequence;)V", __args);
                    return;
                }

                if (id_ctor_arrayLjava_lang_CharSequence_ == IntPtr.Zero)
                    id_ctor_arrayLjava_lang_CharSequence_ = JNIEnv.GetMethodID(class_ref, "<init>", "([Ljava/lang/CharSequence;)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_arrayLjava_lang_CharSequence_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_arrayLjava_lang_CharSequence_, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Keeps the callback delegate so it is created once and stays alive while Java holds it.
        /// </summary>
        static Delegate cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
        internal static IntPtr id_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
        static Delegate GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler()
        {
            if (cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
                cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_);
            return cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
        }

        /// <summary>
        /// Entry point for Java calls to format: it resolves both managed peers without taking
        /// ownership, then calls the virtual FormatFormatted.
        /// </summary>
        static IntPtr n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<MonthArrayTitleFormatter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<CalendarDay>(native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed result into a local JNI reference that Java can
            // receive as the return value.
            return Android.Runtime.CharSequence.ToLocalJniHandle(__this.FormatFormatted(p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/class[@name='MonthArrayTitleFormatter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.CalendarDay']]"
        [Register("format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/CharSequence;", "GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
        public virtual unsafe Java.Lang.ICharSequence FormatFormatted(CalendarDay p0)
        {
            if (id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
                id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID(class_ref, "format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/CharSequence;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            Java.Lang.ICharSequence __ret;
            // The JNI result is wrapped with TransferLocalRef, so the managed wrapper takes over
            // the local reference. A subclass calls nonvirtually on ThresholdClass so its
            // overrides do not loop back through n_Format.
            if (GetType() == ThresholdType)
                __ret = Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(JNIEnv.CallObjectMethod(Handle, id_format_Lcom_dorberel_materialcalendarview_CalendarDay_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/CharSequence;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Implements the string-returning Format by converting the CharSequence from
        /// FormatFormatted. A null CharSequence gives null through the null-conditional operator.
        /// </summary>
        public string Format(CalendarDay p0)
        {
            var __ret = this.FormatFormatted(p0);
            return __ret?.ToString();
        }

    }
}
