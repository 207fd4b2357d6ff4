// Stands in for Android.Widget: the widgets hold their text, colour, selection and children;
// popups and toasts show on the device's screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public enum LayoutRules
    {
        CenterInParent = 13,
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context)
        {
        }

        public string Text { get; set; } = string.Empty;

        public Color? TextColor { get; private set; }

        public TypefaceStyle TypefaceStyle { get; private set; }

        public float TextSize { get; set; }

        public GravityFlags Gravity { get; set; }

        public InputTypes InputType { get; set; }

        public void SetTextColor(Color color)
        {
            TextColor = color;
        }

        public void SetTypeface(Typeface tf, TypefaceStyle style)
        {
            // The typeface is dropped and only the style is kept, while Android applies both.
            TypefaceStyle = style;
        }

        /// <summary>
        /// Ignored here, while Android limits the lines shown.
        /// </summary>
        public void SetMaxLines(int maxLines)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }
    }

    public interface ISpinnerAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
    }

    public class ArrayAdapter<T> : Java.Lang.Object, ISpinnerAdapter
    {
        private readonly IList<T> objects;

        public ArrayAdapter(Context context, int textViewResourceId, T[] objects)
        {
            // context and textViewResourceId are ignored.
            this.objects = objects;
        }

        public int Count => objects.Count;

        public Java.Lang.Object GetItem(int position) => new Java.Lang.String(objects[position].ToString());

        public void SetDropDownViewResource(int resource)
        {
        }
    }

    public class Spinner : View
    {
        public Spinner(Context context) : base(context)
        {
        }

        public ISpinnerAdapter Adapter { get; set; }

        public int SelectedItemPosition { get; private set; }

        public Java.Lang.Object SelectedItem => Adapter != null && SelectedItemPosition < Adapter.Count ? Adapter.GetItem(SelectedItemPosition) : null;

        public void SetSelection(int position)
        {
            SelectedItemPosition = position;
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public Orientation Orientation { get; set; }

        public float WeightSum { get; set; }

        /// <summary>
        /// Gravity is ignored here and in the method below, while Android applies it to the
        /// children.
        /// </summary>
        public void SetGravity(GravityFlags gravity)
        {
        }

        public void SetHorizontalGravity(GravityFlags horizontalGravity)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
                Weight = weight;
            }

            public float Weight { get; set; }
        }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context)
        {
            Orientation = Orientation.Vertical;
        }

        public void SetColumnStretchable(int column, bool isStretchable)
        {
        }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context)
        {
        }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float initWeight) : base(width, height, initWeight)
            {
            }

            /// <summary>
            /// column is dropped, while Android's TableRow.LayoutParams records it as the child's
            /// column.
            /// </summary>
            public LayoutParams(int column) : base(MatchParent, WrapContent)
            {
            }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h)
            {
            }

            /// <summary>
            /// Rules are ignored, while Android records them for layout.
            /// </summary>
            public void AddRule(LayoutRules verb)
            {
            }
        }
    }

    /// <summary>
    /// Shows its content view on the device's screen until dismissed.
    /// </summary>
    public class PopupWindow : Java.Lang.Object
    {
        public PopupWindow(Context context)
        {
        }

        public View ContentView { get; set; }

        public bool Focusable { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool IsShowing => AndroidHost.Windows.Contains(this);

        public void SetBackgroundDrawable(Drawable background)
        {
        }

        /// <summary>
        /// The anchor is ignored and the popup only joins the device's windows, while Android
        /// places it below the anchor.
        /// </summary>
        public void ShowAsDropDown(View anchor)
        {
            Show();
        }

        /// <summary>
        /// parent, gravity and the offsets are ignored, unlike Android, which positions the popup
        /// by them.
        /// </summary>
        public void ShowAtLocation(View parent, GravityFlags gravity, int x, int y)
        {
            Show();
        }

        public void Update()
        {
        }

        public void Update(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public void Dismiss()
        {
            AndroidHost.Windows.Remove(this);
        }

        private void Show()
        {
            if (!IsShowing)
            {
                AndroidHost.Windows.Add(this);
            }
        }
    }

    public class Toast : Java.Lang.Object
    {
        private readonly string text;

        private Toast(string text)
        {
            if (Looper.MyLooper() == null)
            {
                throw new Java.Lang.RuntimeException("Can't create handler inside thread that has not called Looper.prepare()");
            }
            this.text = text;
        }

        /// <summary>
        /// duration is ignored.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset)
        {
        }

        public void Show()
        {
            AndroidHost.Toasts.Add(text);
        }
    }
}
