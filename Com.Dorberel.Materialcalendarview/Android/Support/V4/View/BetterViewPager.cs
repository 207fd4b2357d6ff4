/*
 * Exposes a Java view pager subclass to C# by holding a JNI reference to the Java object and
 * forwarding calls to it. The constructors create the Java peer and store its handle, unless a
 * handle already exists. The static fields cache the class reference, constructor IDs and method
 * ID so that each JNI lookup runs only once. SetChildrenDrawingOrderEnabledCompat is reachable
 * both ways: managed callers go out through JNI, and Java calls come back in through the
 * registered handler and n_ callback.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    [Register("android/support/v4/view/BetterViewPager", DoNotGenerateAcw = true)]
    public class BetterViewPager : ViewPager
    {
        /// <summary>
        /// Filled in by JNIEnv.FindClass on first access to class_ref and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("android/support/v4/view/BetterViewPager", ref java_class_handle); }
        }

        /// <summary>
        /// Constructor method IDs stay zero until the matching constructor first runs for this
        /// exact type.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

        /// <summary>
        /// Used with ThresholdType in SetChildrenDrawingOrderEnabledCompat to choose between a
        /// virtual and a nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(BetterViewPager); }
        }

        /// <summary>
        /// Wraps an existing Java object, and transfer decides whether this wrapper takes ownership
        /// of the JNI reference.
        /// </summary>
        protected BetterViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe BetterViewPager(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set during base construction means the Java peer already exists, so
            // creating another would leak it.
            if (Handle != IntPtr.Zero) return;

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // A managed subclass has its own Java class, so it is created by type and signature
            // string rather than through the cached BetterViewPager constructor ID.
            if (GetType() != typeof(BetterViewPager))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", __args);
                return;
            }

            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, __args),
                JniHandleOwnership.TransferLocalRef);
            // StartCreateInstance allocates the object and FinishCreateInstance runs the Java
            // constructor, so the handle is already set while that constructor runs.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
        }

        /// <summary>
        /// Same creation steps as the single-argument constructor, with the attribute set passed as
        /// the second JNI argument.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe BetterViewPager(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) return;

            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            if (GetType() != typeof(BetterViewPager))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                return;
            }

            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
        }

        /// <summary>
        /// Holds the callback delegate so it is built once and not collected while Java still holds
        /// it.
        /// </summary>
        static Delegate cb_setChildrenDrawingOrderEnabledCompat_Z;
        static IntPtr id_setChildrenDrawingOrderEnabledCompat_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on SetChildrenDrawingOrderEnabledCompat; the runtime
        /// uses it to bind the Java method to n_SetChildrenDrawingOrderEnabledCompat_Z.
        /// </summary>
        static Delegate GetSetChildrenDrawingOrderEnabledCompat_ZHandler()
        {
            if (cb_setChildrenDrawingOrderEnabledCompat_Z == null)
                cb_setChildrenDrawingOrderEnabledCompat_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetChildrenDrawingOrderEnabledCompat_Z);
            return cb_setChildrenDrawingOrderEnabledCompat_Z;
        }

        /// <summary>
        /// Finds the managed peer without taking ownership of native__this and makes a virtual
        /// call, so a managed override receives calls that start in Java.
        /// </summary>
        static void n_SetChildrenDrawingOrderEnabledCompat_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = Java.Lang.Object.GetObject<BetterViewPager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetChildrenDrawingOrderEnabledCompat(p0);
        }
#pragma warning restore 0169

        [Register("setChildrenDrawingOrderEnabledCompat", "(Z)V", "GetSetChildrenDrawingOrderEnabledCompat_ZHandler")]
        public virtual unsafe void SetChildrenDrawingOrderEnabledCompat(bool p0)
        {
            if (id_setChildrenDrawingOrderEnabledCompat_Z == IntPtr.Zero)
                id_setChildrenDrawingOrderEnabledCompat_Z = JNIEnv.GetMethodID(class_ref, "setChildrenDrawingOrderEnabledCompat", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // For exactly this type the call is virtual. For a subclass it targets ThresholdClass
            // nonvirtually, so an override that calls base reaches the Java method and does not
            // loop back through n_SetChildrenDrawingOrderEnabledCompat_Z.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setChildrenDrawingOrderEnabledCompat_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setChildrenDrawingOrderEnabledCompat", "(Z)V"), __args);
        }
    }
}
