/*
 * Exposes the Java formatter types of the calendar view's format package to C#: two concrete
 * classes that wrap a Java DateFormat, holder classes for static DEFAULT fields, invoker classes
 * that wrap Java objects known only through an interface, and extension methods that turn
 * character-sequence results into strings. Calls from C# go through JNI: each wrapper looks up a
 * Java class and method ID once, caches it in a field, packs arguments into a stack-allocated
 * JValue array and converts the returned local reference into a managed string or wrapper. Calls
 * from Java come back through the n_ callbacks, whose delegates are built lazily by the handler
 * methods named in each Register attribute. The invokers hold a global reference to the wrapped
 * object's class until they are disposed.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dorberel.Materialcalendarview.Format
{
	/// <summary>
	/// C# peer of the Java DateFormatDayFormatter; DoNotGenerateAcw means the Java class already
	/// exists and no Java wrapper class is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/dorberel/materialcalendarview/format/DateFormatDayFormatter", DoNotGenerateAcw=true)]
	public class DateFormatDayFormatter : global::Java.Lang.Object, global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter {
		/// <summary>
		/// Cache for the Java class reference, filled by FindClass the first time class_ref is
		/// read, so the class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dorberel/materialcalendarview/format/DateFormatDayFormatter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and any C#
		/// subclass; Format compares the runtime type with ThresholdType to choose between a
		/// virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DateFormatDayFormatter); }
		}

		/// <summary>
		/// Used by the runtime when a Java object already exists and only a managed wrapper is
		/// needed; transfer says whether the wrapper takes over the given reference.
		/// </summary>
		protected DateFormatDayFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up on first use and reused by
		/// every later construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/class[@name='DateFormatDayFormatter']/constructor[@name='DateFormatDayFormatter'][not(@jni-name)]"
		[Register (".ctor", "()V", "")]
		public unsafe DateFormatDayFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when it was
			// created from Java and this constructor runs during activation, so a second Java
			// instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass the Java instance is created from the subclass's own type so
			// Java-side overrides route back into it; the cached ID of this class's constructor
			// would create the wrong Java class.
			if (GetType () != typeof (DateFormatDayFormatter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets SetHandle take over the local reference from
			// StartCreateInstance; FinishCreateInstance then runs the Java constructor on that
			// object, so the two calls must stay in this order.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached method ID for the constructor that takes a java.text.DateFormat.
		/// </summary>
		static IntPtr id_ctor_Ljava_text_DateFormat_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/class[@name='DateFormatDayFormatter']/constructor[@name='DateFormatDayFormatter' and count(parameter)=1 and parameter[1][@type='java.text.DateFormat']]"
		[Register (".ctor", "(Ljava/text/DateFormat;)V", "")]
		public unsafe DateFormatDayFormatter (global::Java.Text.DateFormat p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated JValue holds the DateFormat argument; it only has to live until
			// this constructor returns, because both create calls run here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (DateFormatDayFormatter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/text/DateFormat;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/text/DateFormat;)V", __args);
				return;
			}

			if (id_ctor_Ljava_text_DateFormat_ == IntPtr.Zero)
				id_ctor_Ljava_text_DateFormat_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/text/DateFormat;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_text_DateFormat_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_text_DateFormat_, __args);
		}

		/// <summary>
		/// Delegate that Java calls reach when format is overridden in a C# subclass; kept in a
		/// static so it is built once and stays alive.
		/// </summary>
		static Delegate cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Format, so the runtime calls this when it binds the
		/// Java native method; nothing in C# calls it directly.
		/// </summary>
		static Delegate GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// Entry point from Java: wraps the Java this and argument with DoNotTransfer because the
		/// JNI caller owns those references, runs the managed Format, and returns the string as a
		/// new Java local reference.
		/// </summary>
		static IntPtr n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DateFormatDayFormatter __this = global::Java.Lang.Object.GetObject<DateFormatDayFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Format (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of format on this class, used only when the object's runtime type is exactly
		/// DateFormatDayFormatter.
		/// </summary>
		static IntPtr id_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/class[@name='DateFormatDayFormatter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.CalendarDay']]"
		[Register ("format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/String;", "GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		public virtual unsafe string Format (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			if (id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			string __ret;
			// For this exact class a normal virtual call is used. For a C# subclass the call is
			// nonvirtual against ThresholdClass so the Java base implementation runs; a virtual
			// call would dispatch to the subclass's Java override, come back into the C# override
			// and loop if that override calls base.Format. The method ID in that branch is looked
			// up on every call, not cached.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_format_Lcom_dorberel_materialcalendarview_CalendarDay_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Exposes the DEFAULT constant declared on the Java DayFormatter interface, reached
		/// through this class's reference.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// Field ID of DEFAULT, fetched once on first read.
			/// </summary>
			static IntPtr DEFAULT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/interface[@name='DayFormatter']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter Default {
				get {
					if (DEFAULT_jfieldId == IntPtr.Zero)
						DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (DateFormatDayFormatter.class_ref, "DEFAULT", "Lcom/dorberel/materialcalendarview/format/DayFormatter;");
					// Reads the static field on every access and wraps the returned local
					// reference, which the wrapper takes over through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter> (JNIEnv.GetStaticObjectField (DateFormatDayFormatter.class_ref, DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}

namespace Com.Dorberel.Materialcalendarview.Format
{
	/// <summary>
	/// Peer of the Java DateFormatTitleFormatter; its Java format returns a CharSequence, so the
	/// bound method is FormatFormatted and Format adds a string view on top.
	/// </summary>
	[global::Android.Runtime.Register ("com/dorberel/materialcalendarview/format/DateFormatTitleFormatter", DoNotGenerateAcw=true)]
	public class DateFormatTitleFormatter : global::Java.Lang.Object, global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dorberel/materialcalendarview/format/DateFormatTitleFormatter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same threshold pair as in DateFormatDayFormatter, read by FormatFormatted to pick a
		/// virtual or nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DateFormatTitleFormatter); }
		}

		protected DateFormatTitleFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/class[@name='DateFormatTitleFormatter']/constructor[@name='DateFormatTitleFormatter'][not(@jni-name)]"
		[Register (".ctor", "()V", "")]
		public unsafe DateFormatTitleFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer already exists, as during activation from
			// Java.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses create an instance of their own Java class so their overrides are
			// reachable from Java.
			if (GetType () != typeof (DateFormatTitleFormatter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the constructor taking a DateFormat.
		/// </summary>
		static IntPtr id_ctor_Ljava_text_DateFormat_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/class[@name='DateFormatTitleFormatter']/constructor[@name='DateFormatTitleFormatter' and count(parameter)=1 and parameter[1][@type='java.text.DateFormat']]"
		[Register (".ctor", "(Ljava/text/DateFormat;)V", "")]
		public unsafe DateFormatTitleFormatter (global::Java.Text.DateFormat p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Single-slot argument buffer for the constructor call, valid until this constructor
			// returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (DateFormatTitleFormatter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/text/DateFormat;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/text/DateFormat;)V", __args);
				return;
			}

			if (id_ctor_Ljava_text_DateFormat_ == IntPtr.Zero)
				id_ctor_Ljava_text_DateFormat_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/text/DateFormat;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_text_DateFormat_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_text_DateFormat_, __args);
		}

		/// <summary>
		/// Once created, kept alive in this static; Java calls to format on a C# subclass go
		/// through it.
		/// </summary>
		static Delegate cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		static Delegate GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// Unlike the day formatter callback, the result is an ICharSequence, so it is converted
		/// with CharSequence.ToLocalJniHandle rather than NewString.
		/// </summary>
		static IntPtr n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DateFormatTitleFormatter __this = global::Java.Lang.Object.GetObject<DateFormatTitleFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.FormatFormatted (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of format returning CharSequence; its JNI signature differs from the day
		/// formatter's only in the return type.
		/// </summary>
		static IntPtr id_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/class[@name='DateFormatTitleFormatter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.CalendarDay']]"
		[Register ("format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/CharSequence;", "GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence FormatFormatted (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			if (id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Java.Lang.ICharSequence __ret;
			// Virtual call for this exact class, nonvirtual call against ThresholdClass for a C#
			// subclass, to avoid looping back into an override; the returned local reference is
			// taken over by the ICharSequence wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_format_Lcom_dorberel_materialcalendarview_CalendarDay_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/CharSequence;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// String convenience over FormatFormatted: a null sequence stays null, otherwise ToString
		/// gives its text.
		/// </summary>
		public string Format (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			var __rsval = FormatFormatted (p0);
			return __rsval == null ? null : __rsval.ToString ();
		}
	}
}

namespace Com.Dorberel.Materialcalendarview.Format {
	/// <summary>
	/// Holds the DEFAULT constant of the Java DayFormatter interface; the internal constructor
	/// keeps code outside this assembly from deriving from it.
	/// </summary>
	[Register ("com/dorberel/materialcalendarview/format/DayFormatter", DoNotGenerateAcw = true)]
	public abstract class DayFormatter : Java.Lang.Object {
		internal DayFormatter ()
		{
		}

		/// <summary>
		/// Resolved when the type is first initialized, unlike the lazy class_ref of the concrete
		/// formatters.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("com/dorberel/materialcalendarview/format/DayFormatter");
		static IntPtr DEFAULT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/interface[@name='DayFormatter']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter Default {
			// Looks up the field ID once, then reads the static field on every access and wraps
			// the local reference, so each read reflects the current Java value.
			get {
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/dorberel/materialcalendarview/format/DayFormatter;");
				return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Obsolete alias mapped to the same Java interface as DayFormatter; its private constructor
	/// means it can be neither instantiated nor derived from.
	/// </summary>
	[global::Android.Runtime.Register ("com/dorberel/materialcalendarview/format/DayFormatter", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'DayFormatter' type. This type will be removed in a future release.")]
	public abstract class DayFormatterConsts : global::Com.Dorberel.Materialcalendarview.Format.DayFormatter {
		private DayFormatterConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a Java object known only to implement DayFormatter, so C# code can call format on it
	/// through IDayFormatter.
	/// </summary>
	[Register ("com/dorberel/materialcalendarview/format/DayFormatter", DoNotGenerateAcw=true)]
	internal class IDayFormatterInvoker : global::Java.Lang.Object, global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter {

		/// <summary>
		/// The interface class itself, used only by Validate to check that a handle implements it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dorberel/materialcalendarview/format/DayFormatter");

		/// <summary>
		/// Returns the per-instance class of the wrapped object, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDayFormatterInvoker); }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IDayFormatter through Java.Lang.Object.GetObject with the caller's
		/// chosen ownership.
		/// </summary>
		public static global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that does not implement DayFormatter
		/// is rejected with an InvalidCastException naming its actual class before any wrapper
		/// state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dorberel.materialcalendarview.format.DayFormatter"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeros the field so a second Dispose does not
		/// delete it again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that ends with the current JNI frame, so it is
		/// promoted to a global reference for the life of the invoker and the local one is deleted
		/// at once.
		/// </summary>
		public IDayFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegate cache for Java calls into format, built on first request.
		/// </summary>
		static Delegate cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		static Delegate GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// Wraps the Java this as IDayFormatter and the CalendarDay argument without taking
		/// ownership, calls Format and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Format (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field rather than static, because the ID comes from class_ref, the wrapped
		/// object's own class, which can differ between invokers.
		/// </summary>
		IntPtr id_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
		public unsafe string Format (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			if (id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always a virtual call, since an invoker stands for a Java implementation with no C#
			// override to guard against; the returned local reference is released once converted
			// to a string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_format_Lcom_dorberel_materialcalendarview_CalendarDay_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}

namespace Com.Dorberel.Materialcalendarview.Format {
	/// <summary>
	/// Adds a string-returning Format to any ITitleFormatter, built on its FormatFormatted.
	/// </summary>
	public static class ITitleFormatterExtensions {

		/// <summary>
		/// A null sequence gives null, so callers still have to check the result.
		/// </summary>
		public static string Format (this global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter self, global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			var __rsval = self.FormatFormatted (p0);
			return __rsval == null ? null : __rsval.ToString ();
		}
	}
}

namespace Com.Dorberel.Materialcalendarview.Format {
	/// <summary>
	/// Wraps a Java TitleFormatter implementation for C# callers; same structure as
	/// IDayFormatterInvoker, but format returns a CharSequence.
	/// </summary>
	[Register ("com/dorberel/materialcalendarview/format/TitleFormatter", DoNotGenerateAcw=true)]
	internal class ITitleFormatterInvoker : global::Java.Lang.Object, global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter {

		/// <summary>
		/// Interface class used only to validate incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dorberel/materialcalendarview/format/TitleFormatter");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITitleFormatterInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that are not TitleFormatter instances before the base constructor stores
		/// them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dorberel.materialcalendarview.format.TitleFormatter"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance global class reference once, then the object handle through
		/// the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class for method lookups; the temporary local
		/// reference is deleted right away.
		/// </summary>
		public ITitleFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate for Java calls into format.
		/// </summary>
		static Delegate cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		static Delegate GetFormat_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// Bridge from Java to C#: the CharSequence result becomes a local JNI handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_Format_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.FormatFormatted (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance, because it is looked up on this invoker's own class_ref.
		/// </summary>
		IntPtr id_format_Lcom_dorberel_materialcalendarview_CalendarDay_;
		public unsafe global::Java.Lang.ICharSequence FormatFormatted (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			if (id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_format_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "format", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Plain virtual call; the returned local reference is taken over by the ICharSequence
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_format_Lcom_dorberel_materialcalendarview_CalendarDay_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}

namespace Com.Dorberel.Materialcalendarview.Format {
	/// <summary>
	/// Holds the DEFAULT constant of the Java WeekDayFormatter interface; only this assembly can
	/// derive from it.
	/// </summary>
	[Register ("com/dorberel/materialcalendarview/format/WeekDayFormatter", DoNotGenerateAcw = true)]
	public abstract class WeekDayFormatter : Java.Lang.Object {
		internal WeekDayFormatter ()
		{
		}

		/// <summary>
		/// Resolved once, when the type is initialized.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("com/dorberel/materialcalendarview/format/WeekDayFormatter");
		static IntPtr DEFAULT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dorberel.materialcalendarview.format']/interface[@name='WeekDayFormatter']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter Default {
			// The field ID is cached; the value is read and wrapped anew on each access.
			get {
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;");
				return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter> (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Obsolete alias mapped to the same Java interface, not constructible because of its private
	/// constructor.
	/// </summary>
	[global::System.Obsolete ("Use the 'WeekDayFormatter' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/dorberel/materialcalendarview/format/WeekDayFormatter", DoNotGenerateAcw=true)]
	public abstract class WeekDayFormatterConsts : global::Com.Dorberel.Materialcalendarview.Format.WeekDayFormatter {
		private WeekDayFormatterConsts ()
		{
		}
	}

	/// <summary>
	/// Adds a string-returning Format to IWeekDayFormatter; a null FormatFormatted result gives
	/// null.
	/// </summary>
	public static class IWeekDayFormatterExtensions {

		public static string Format (this global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter self, int p0)
		{
			var __rsval = self.FormatFormatted (p0);
			return __rsval == null ? null : __rsval.ToString ();
		}
	}
}
namespace Com.Dorberel.Materialcalendarview.Format {
	/// <summary>
	/// Wraps a Java WeekDayFormatter implementation; unlike the other invokers its format takes a
	/// primitive int, so the argument needs no object wrapping in either direction.
	/// </summary>
	[Register ("com/dorberel/materialcalendarview/format/WeekDayFormatter", DoNotGenerateAcw=true)]
	internal class IWeekDayFormatterInvoker : global::Java.Lang.Object, global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter {

		/// <summary>
		/// Interface class used by Validate to reject handles of other types.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dorberel/materialcalendarview/format/WeekDayFormatter");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWeekDayFormatterInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the handle's actual class name when it does not
		/// implement WeekDayFormatter.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dorberel.materialcalendarview.format.WeekDayFormatter"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once and zeros it before the base disposes the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference so the method ID lookups in
		/// FormatFormatted keep working after this JNI frame ends.
		/// </summary>
		public IWeekDayFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java calls to format(int), created once; its signature takes the int
		/// directly.
		/// </summary>
		static Delegate cb_format_I;
#pragma warning disable 0169
		static Delegate GetFormat_IHandler ()
		{
			if (cb_format_I == null)
				cb_format_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Format_I);
			return cb_format_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI value and is passed straight through; only the Java this
		/// needs a wrapper.
		/// </summary>
		static IntPtr n_Format_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.FormatFormatted (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for format(I), looked up on the wrapped object's class.
		/// </summary>
		IntPtr id_format_I;
		public unsafe global::Java.Lang.ICharSequence FormatFormatted (int p0)
		{
			if (id_format_I == IntPtr.Zero)
				id_format_I = JNIEnv.GetMethodID (class_ref, "format", "(I)Ljava/lang/CharSequence;");
			JValue* __args = stackalloc JValue [1];
			// The int is stored by value in the JValue; the call is virtual, and the returned
			// local reference goes to the ICharSequence wrapper.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_format_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
