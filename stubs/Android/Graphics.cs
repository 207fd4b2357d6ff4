// Stands in for Android.Graphics, Android.Text and Android.Util: colours, drawables, spans, input
// types, the log and display metrics.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        private readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Gray => new Color(unchecked((int)0xFF808080));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color Azure => new Color(unchecked((int)0xFFF0FFFF));
        public static Color Transparent => new Color(0);

        /// <summary>
        /// Reads #RRGGBB or #AARRGGBB.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            // Only hex forms are read here, so a colour name such as red throws FormatException;
            // Android's ParseColor also accepts colour names.
            var value = uint.Parse(colorString.TrimStart('#'), NumberStyles.HexNumber);
            return new Color(unchecked((int)(colorString.Length == 7 ? value | 0xFF000000 : value)));
        }

        public static implicit operator int(Color color) => color.argb;

        public override string ToString() => $"#{argb & 0xFFFFFF:x6}";
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
    }

    public class Typeface : Java.Lang.Object
    {
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
        }
    }

    public class GradientDrawable : Drawable
    {
        public void SetColor(int argb)
        {
        }

        public void SetCornerRadius(float radius)
        {
        }

        public void SetStroke(int width, int color)
        {
        }
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassText = 1,
        TextFlagMultiLine = 0x20000,
    }

    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }

    /// <summary>
    /// Text with styles; the styles are not drawn, so only the text is kept.
    /// </summary>
    public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        private readonly string text;

        public SpannableString(string source)
        {
            text = source;
        }

        public int Length() => text.Length;

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
        }

        public override string ToString() => text;
    }
}

namespace Android.Text.Style
{
    public class TypefaceSpan : Java.Lang.Object
    {
        public TypefaceSpan(string family)
        {
        }
    }
}

namespace Android.Util
{
    public enum LogPriority
    {
        Debug = 3,
    }

    public static class Log
    {
        public static int WriteLine(LogPriority priority, string tag, string msg)
        {
            Console.Error.WriteLine($"{priority} {tag}: {msg}");
            // Always 0 here; Android returns the number of bytes written.
            return 0;
        }
    }

    public class DisplayMetrics
    {
        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }
    }
}
