// Stands in for Java's core classes as Xamarin.Android binds them; there is no Java VM here, so an
// object is a plain managed object and its handle stays zero.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable
    {
        public Object()
        {
        }

        public IntPtr Handle { get; private set; }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public interface ICharSequence
    {
    }

    /// <summary>
    /// A Java string, as menu titles hand it out.
    /// </summary>
    public class String : Object, ICharSequence
    {
        private readonly string value;

        public String(string value)
        {
            this.value = value;
        }

        public override string ToString() => value;
    }

    public class StringBuilder
    {
        private readonly System.Text.StringBuilder builder = new System.Text.StringBuilder();

        public StringBuilder Append(string value)
        {
            builder.Append(value);
            return this;
        }

        public override string ToString() => builder.ToString();
    }

    public class Exception : System.Exception
    {
        public Exception(string message) : base(message)
        {
        }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message)
        {
        }
    }
}

namespace Android.Runtime
{
    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }
}
