// Stands in for the JNI layer of Xamarin.Android (Android.Runtime, Java.Interop) that the calendar
// binding's generated code calls; there is no Java VM here, so every member that would reach Java
// throws NotSupportedException, and nothing in the app calls one.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Runtime
{
    /// <summary>
    /// The one error of every member that would need the Java VM.
    /// </summary>
    internal static class NoJavaVm
    {
        public static NotSupportedException Error([CallerMemberName] string member = null) =>
            new NotSupportedException($"{member} needs the Java VM, and there is none here: Android is stood in for by managed classes.");
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    /// <summary>
    /// One argument of a JNI call; an object argument is its handle.
    /// </summary>
    public readonly struct JValue
    {
        public JValue(bool value) : this(value ? 1 : 0)
        {
        }

        public JValue(int value) : this((IntPtr)value)
        {
        }

        public JValue(IntPtr value)
        {
            Value = value;
        }

        /// <summary>
        /// An Object's handle stays zero here, so an Object argument is passed as IntPtr.Zero; in
        /// Xamarin.Android it is the object's JNI reference.
        /// </summary>
        public JValue(IJavaObject value) : this(value?.Handle ?? IntPtr.Zero)
        {
        }

        public IntPtr Value { get; }
    }

    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string classname) => throw NoJavaVm.Error();
        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle) => throw NoJavaVm.Error();
        public static IntPtr GetObjectClass(IntPtr jobject) => throw NoJavaVm.Error();
        public static string GetClassNameFromInstance(IntPtr jobject) => throw NoJavaVm.Error();
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => throw NoJavaVm.Error();
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => throw NoJavaVm.Error();
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => throw NoJavaVm.Error();
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => throw NoJavaVm.Error();
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature) => throw NoJavaVm.Error();
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* parms) => throw NoJavaVm.Error();
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) => throw NoJavaVm.Error();
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* parms) => throw NoJavaVm.Error();
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature) => throw NoJavaVm.Error();
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* parms) => throw NoJavaVm.Error();
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId) => throw NoJavaVm.Error();
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* parms) => throw NoJavaVm.Error();
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => throw NoJavaVm.Error();
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVm.Error();
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => throw NoJavaVm.Error();
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVm.Error();
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => throw NoJavaVm.Error();
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVm.Error();
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => throw NoJavaVm.Error();
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVm.Error();
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVm.Error();
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVm.Error();
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVm.Error();
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVm.Error();
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVm.Error();
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVm.Error();
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVm.Error();
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVm.Error();
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => throw NoJavaVm.Error();
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => throw NoJavaVm.Error();
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => throw NoJavaVm.Error();
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => throw NoJavaVm.Error();
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => throw NoJavaVm.Error();
        public static IntPtr NewGlobalRef(IntPtr jobject) => throw NoJavaVm.Error();
        public static void DeleteGlobalRef(IntPtr jobject) => throw NoJavaVm.Error();
        public static void DeleteLocalRef(IntPtr jobject) => throw NoJavaVm.Error();
        public static IntPtr NewString(string text) => throw NoJavaVm.Error();
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => throw NoJavaVm.Error();
        public static IntPtr NewArray<T>(T[] array) => throw NoJavaVm.Error();
        public static void CopyArray<T>(IntPtr src, T[] dest) => throw NoJavaVm.Error();
        public static IntPtr ToLocalJniHandle(IJavaObject value) => throw NoJavaVm.Error();
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Makes a delegate fit for Java to call; with no Java to call it, it is handed back as is.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => throw NoJavaVm.Error();
    }

    /// <summary>
    /// Converts between a Java list and a managed one.
    /// </summary>
    public static class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw NoJavaVm.Error();
        public static IntPtr ToLocalJniHandle(IList<T> items) => throw NoJavaVm.Error();
    }

    /// <summary>
    /// Converts between a Java collection and a managed one.
    /// </summary>
    public static class JavaCollection<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw NoJavaVm.Error();
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => throw NoJavaVm.Error();
    }

    /// <summary>
    /// Names the Java member a managed member binds.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>
    /// Names the constants an int parameter takes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue)]
    public sealed class IntDefAttribute : Attribute
    {
        public bool Flag { get; set; }

        public string Type { get; set; }

        public string[] Fields { get; set; }
    }
}

namespace Java.Interop
{
    /// <summary>
    /// The Java type parameters of a bound generic class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}

namespace Java.Lang
{
    /// <summary>
    /// The peer side of a Java object: a managed object made from a Java handle, or one that makes
    /// its Java peer. With no Java VM, only a zero handle is taken.
    /// </summary>
    public partial class Object
    {
        protected Object(IntPtr javaReference, JniHandleOwnership transfer)
        {
            // A zero reference gives an object with no Java peer and any other throws;
            // Xamarin.Android takes a non-zero reference over as the object's handle.
            if (javaReference != IntPtr.Zero)
            {
                throw NoJavaVm.Error();
            }
        }

        protected virtual IntPtr ThresholdClass => throw NoJavaVm.Error();

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) => throw NoJavaVm.Error();

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class => throw NoJavaVm.Error();

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => throw NoJavaVm.Error();
    }
}
