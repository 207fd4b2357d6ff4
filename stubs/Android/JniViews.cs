// Stands in for the JNI side of the Java and Android types that the calendar binding's generated
// code names, calls or overrides (peer constructors, layout and accessibility callbacks, Java
// dates); there is no Java VM here, so each member that would reach Java throws
// NotSupportedException, and nothing in the app calls one.
using System;
using Android.Runtime;

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
    }

    public abstract class Calendar : Java.Lang.Object
    {
    }
}

namespace Java.Text
{
    public abstract class DateFormat : Java.Lang.Object
    {
    }
}

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
    }
}

namespace Android.Views.Accessibility
{
    public class AccessibilityEvent : Java.Lang.Object
    {
    }

    public class AccessibilityNodeInfo : Java.Lang.Object
    {
    }
}

namespace Android.Views
{
    using Android.Views.Accessibility;

    public partial class View
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnInitializeAccessibilityEvent(AccessibilityEvent e) => throw NoJavaVm.Error();

        public virtual void OnInitializeAccessibilityNodeInfo(AccessibilityNodeInfo info) => throw NoJavaVm.Error();

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }
    }

    public partial class ViewGroup
    {
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected virtual void OnLayout(bool changed, int l, int t, int r, int b) => throw NoJavaVm.Error();

        public virtual bool ShouldDelayChildPressedState() => throw NoJavaVm.Error();

        public partial class LayoutParams
        {
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        public partial class MarginLayoutParams
        {
            protected MarginLayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}

namespace Android.Support.V4.View
{
    public partial class PagerAdapter
    {
        protected PagerAdapter()
        {
        }

        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public partial class ViewPager
    {
        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
