/*
 * Wraps the Java class com.dorberel.materialcalendarview.WeekView so managed code can create it
 * and call its methods, and so Java can call back into managed overrides. Managed-to-Java calls go
 * through JNI method IDs held in static id_ fields. A virtual call is used when the object is
 * exactly WeekView, and a nonvirtual call on ThresholdClass is used when it is a managed subclass.
 * The reverse path starts at the Get...Handler methods named in each Register attribute: each
 * builds and caches a delegate to an n_ method, which turns raw JNI handles into managed objects
 * and calls the managed virtual member. Every id_ and cb_ field is static and filled on first use,
 * with IntPtr.Zero or null meaning not yet looked up.
 */
using System;
using Android.Runtime;

namespace Com.Dorberel.Materialcalendarview {
	/// <summary>
	/// DoNotGenerateAcw=true binds this managed type to the existing Java class of the given name
	/// instead of producing a separate Java wrapper for it, so JNI lookups by that name find the
	/// library's own class.
	/// </summary>
	[global::Android.Runtime.Register ("com/dorberel/materialcalendarview/WeekView", DoNotGenerateAcw=true)]
	public class WeekView : global::Com.Dorberel.Materialcalendarview.CalendarPagerView {
		/// <summary>
		/// Holds the class reference that FindClass fills in on first use. The new modifier hides
		/// the base class's field of the same name, so WeekView and CalendarPagerView each keep
		/// their own cached class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID and constructor ID below is looked up against this class, so it must
		/// resolve before any call into Java can be made.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass receives the field by ref, so only the first read performs the lookup;
				// later reads see a non-zero java_class_handle and return it directly.
				return JNIEnv.FindClass ("com/dorberel/materialcalendarview/WeekView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the nonvirtual branch runs. Returning
		/// class_ref means that a base call from a managed subclass lands in the Java WeekView
		/// method and not in Java's override chain.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member below. When the two match, the object is exactly
		/// WeekView and an ordinary virtual JNI call is enough. When they differ, the object is a
		/// managed subclass, which must take the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WeekView); }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists. The handle
		/// and its ownership rule pass straight to the base, and no Java constructor runs.
		/// </summary>
		protected WeekView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the three-argument Java constructor. It is looked up the first time an
		/// exact WeekView is built from managed code and reused for every later one.
		/// </summary>
		static IntPtr id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/constructor[@name='WeekView' and count(parameter)=3 and parameter[1][@type='com.dorberel.materialcalendarview.MaterialCalendarView'] and parameter[2][@type='com.dorberel.materialcalendarview.CalendarDay'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;I)V", "")]
		public unsafe WeekView (global::Com.Dorberel.Materialcalendarview.MaterialCalendarView p0, global::Com.Dorberel.Materialcalendarview.CalendarDay p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// peer was already attached during base construction. Building a second Java instance
			// must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The three arguments go into a stack buffer that lives only for this constructor
			// call. p0 and p1 are passed by their Java references, and p2 is passed as a plain
			// int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A managed subclass must have its Java object created from GetType(), so that the
			// Java side is the subclass's own Java type and its overrides can be reached from
			// Java. The signature string selects the matching three-argument Java constructor.
			if (GetType () != typeof (WeekView)) {
				// StartCreateInstance hands back a local reference. TransferLocalRef lets
				// SetHandle take it over, so this constructor does not delete it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs here with the same arguments, after the handle is set.
				// A callback into managed code made during Java construction can therefore already
				// find this object bound to its peer.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;I)V", __args);
				// Returning here keeps the exact-type path below from building a second Java
				// object for the same wrapper.
				return;
			}

			// Exact-type path. For example, new WeekView(view, day, n) with no subclass reaches
			// this point; the first such call fetches the constructor ID and later ones skip the
			// lookup.
			if (id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I == IntPtr.Zero)
				id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I, __args),
					JniHandleOwnership.TransferLocalRef);
			// Allocation and the constructor call both run against class_ref, the plain Java
			// WeekView, because no managed subclass needs its own Java type here.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I, __args);
		}

		/// <summary>
		/// Delegate that Java invokes for getRows once it has been registered. It is built at most
		/// once by GetGetRowsHandler, and later requests return the same instance.
		/// </summary>
		static Delegate cb_getRows;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the third argument of the Register attribute on Rows. It wraps
		/// n_GetRows with JNINativeWrapper.CreateDelegate, so a managed exception is handled at the
		/// JNI boundary instead of unwinding raw through Java frames.
		/// </summary>
		static Delegate GetGetRowsHandler ()
		{
			if (cb_getRows == null)
				cb_getRows = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRows);
			return cb_getRows;
		}

		/// <summary>
		/// Entry point from Java. native__this is resolved to its managed wrapper with
		/// DoNotTransfer, so Java's reference is neither owned nor freed here. Reading __this.Rows
		/// runs the most derived managed override, so a subclass's row count is what Java sees.
		/// </summary>
		static int n_GetRows (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rows;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java getRows; stays IntPtr.Zero until the first read of Rows.
		/// </summary>
		static IntPtr id_getRows;
		/// <summary>
		/// Example: a managed subclass overrides Rows and returns base.Rows + 1. The base getter
		/// sees that GetType() differs from ThresholdType and makes the nonvirtual call, so Java
		/// WeekView.getRows runs directly and does not re-enter the override through Java dispatch,
		/// which would loop.
		/// </summary>
		protected override int Rows {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='getRows' and count(parameter)=0]"
			[Register ("getRows", "()I", "GetGetRowsHandler")]
			get {
				// The ID is looked up against class_ref. This lookup happens even on the subclass
				// path, although only the exact-type branch uses it.
				if (id_getRows == IntPtr.Zero)
					id_getRows = JNIEnv.GetMethodID (class_ref, "getRows", "()I");
				// The nonvirtual branch fetches its method ID from ThresholdClass on every call
				// instead of reading id_getRows, so only exact WeekView instances benefit from the
				// cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getRows);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRows", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java buildDayViews, created on first request and returned unchanged
		/// afterwards.
		/// </summary>
		static Delegate cb_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BuildDayViews; the runtime asks for it when wiring
		/// Java's buildDayViews to managed code.
		/// </summary>
		static Delegate GetBuildDayViews_Ljava_util_Collection_Ljava_util_Calendar_Handler ()
		{
			if (cb_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_ == null)
				cb_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildDayViews_Ljava_util_Collection_Ljava_util_Calendar_);
			return cb_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Java passes a java.util.Collection of DayView and a java.util.Calendar. Both are wrapped
		/// without taking ownership, since the references belong to the JNI call frame Java set up.
		/// </summary>
		static void n_BuildDayViews_Ljava_util_Collection_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection<DayView>.FromJniHandle presents the Java collection as an
			// ICollection<DayView>, which is the type the managed override expects.
			global::System.Collections.Generic.ICollection<global::Com.Dorberel.Materialcalendarview.DayView> p0 = global::Android.Runtime.JavaCollection<global::Com.Dorberel.Materialcalendarview.DayView>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the most derived managed BuildDayViews, which may be a subclass
			// override that fills or reads the collection.
			__this.BuildDayViews (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java buildDayViews, matched by its erased signature (Collection, Calendar)
		/// with no element type.
		/// </summary>
		static IntPtr id_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='buildDayViews' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;com.dorberel.materialcalendarview.DayView&gt;'] and parameter[2][@type='java.util.Calendar']]"
		[Register ("buildDayViews", "(Ljava/util/Collection;Ljava/util/Calendar;)V", "GetBuildDayViews_Ljava_util_Collection_Ljava_util_Calendar_Handler")]
		protected override unsafe void BuildDayViews (global::System.Collections.Generic.ICollection<global::Com.Dorberel.Materialcalendarview.DayView> p0, global::Java.Util.Calendar p1)
		{
			// The ID is resolved once against class_ref; a zero value means it hasn't been fetched
			// yet.
			if (id_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_ == IntPtr.Zero)
				id_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_ = JNIEnv.GetMethodID (class_ref, "buildDayViews", "(Ljava/util/Collection;Ljava/util/Calendar;)V");
			// ToLocalJniHandle yields a Java collection reference for p0 that this method owns.
			// The finally block below deletes it, so the reference does not accumulate in the JNI
			// local table, even when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Dorberel.Materialcalendarview.DayView>.ToLocalJniHandle (p0);
			try {
				// The argument buffer sits inside the try, so a failure while building the JValues
				// still reaches the cleanup of native_p0.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Exact WeekView instances make a virtual call. A managed subclass calling
				// base.BuildDayViews goes nonvirtual to the Java WeekView implementation so that
				// it does not come back to its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildDayViews", "(Ljava/util/Collection;Ljava/util/Calendar;)V"), __args);
			} finally {
				// Deletion must come after the Java call returns, because the Java method reads
				// the collection through this reference while it runs.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java generateLayoutParams, built once and then reused.
		/// </summary>
		static Delegate cb_generateLayoutParams_Landroid_util_AttributeSet_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the Register attribute on GenerateLayoutParams when Java's
		/// method is connected to managed code.
		/// </summary>
		static Delegate GetGenerateLayoutParams_Landroid_util_AttributeSet_Handler ()
		{
			if (cb_generateLayoutParams_Landroid_util_AttributeSet_ == null)
				cb_generateLayoutParams_Landroid_util_AttributeSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateLayoutParams_Landroid_util_AttributeSet_);
			return cb_generateLayoutParams_Landroid_util_AttributeSet_;
		}

		/// <summary>
		/// The attribute set arrives as an IAttributeSet wrapper without ownership. The managed
		/// result goes back to Java as a new local reference from ToLocalJniHandle, which becomes
		/// the return value of generateLayoutParams on the Java side.
		/// </summary>
		static IntPtr n_GenerateLayoutParams_Landroid_util_AttributeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.IAttributeSet p0 = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenerateLayoutParams (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID whose signature returns CalendarPagerView$LayoutParams, so it binds to the
		/// overload declared with that return type.
		/// </summary>
		static IntPtr id_generateLayoutParams_Landroid_util_AttributeSet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='generateLayoutParams' and count(parameter)=1 and parameter[1][@type='android.util.AttributeSet']]"
		[Register ("generateLayoutParams", "(Landroid/util/AttributeSet;)Lcom/dorberel/materialcalendarview/CalendarPagerView$LayoutParams;", "GetGenerateLayoutParams_Landroid_util_AttributeSet_Handler")]
		public virtual unsafe global::Com.Dorberel.Materialcalendarview.CalendarPagerView.LayoutParams GenerateLayoutParams (global::Android.Util.IAttributeSet p0)
		{
			// The ID is resolved against class_ref on the first call and reused after that.
			if (id_generateLayoutParams_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_generateLayoutParams_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "generateLayoutParams", "(Landroid/util/AttributeSet;)Lcom/dorberel/materialcalendarview/CalendarPagerView$LayoutParams;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches assign __ret, so the wrapping rule is the same however the call is
			// dispatched.
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView.LayoutParams __ret;
			// The reference Java returns is wrapped with TransferLocalRef, so the LayoutParams
			// wrapper takes over the local reference and the caller has nothing to free.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView.LayoutParams> (JNIEnv.CallObjectMethod  (Handle, id_generateLayoutParams_Landroid_util_AttributeSet_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView.LayoutParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateLayoutParams", "(Landroid/util/AttributeSet;)Lcom/dorberel/materialcalendarview/CalendarPagerView$LayoutParams;"), __args), JniHandleOwnership.TransferLocalRef);
			// The wrapper is returned as the base LayoutParams type, whichever Java subclass the
			// call produced.
			return __ret;
		}

		/// <summary>
		/// Delegate for Java isDayEnabled, cached after the first request.
		/// </summary>
		static Delegate cb_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsDayEnabled; it wraps n_IsDayEnabled for Java to
		/// call.
		/// </summary>
		static Delegate GetIsDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// Lets Java ask a managed override whether a given day is enabled. The CalendarDay
		/// reference is wrapped without ownership, and the managed bool becomes the JNI boolean
		/// result.
		/// </summary>
		static bool n_IsDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsDayEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java isDayEnabled(CalendarDay), returning a JNI boolean.
		/// </summary>
		static IntPtr id_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='isDayEnabled' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.CalendarDay']]"
		[Register ("isDayEnabled", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Z", "GetIsDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		protected override unsafe bool IsDayEnabled (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			// Looked up against class_ref once; IntPtr.Zero marks it as not yet fetched.
			if (id_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "isDayEnabled", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Z");
			// Single-slot buffer holding the CalendarDay's Java reference for the duration of the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// Example: for a subclass whose override returns base.IsDayEnabled(day) && extraRule,
			// this branch is false, so Java WeekView.isDayEnabled answers first and the override
			// then combines that answer with its own rule.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDayEnabled", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Z"), __args);
			// The value is exactly what the Java method returned for p0; this wrapper adds no
			// conversion or defaulting.
			return __ret;
		}

		/// <summary>
		/// Delegate for Java onClick, built once by its handler getter.
		/// </summary>
		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback that Java's onClick uses when a managed type overrides OnClick.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Java calls this when onClick dispatches to a managed peer. The clicked View is wrapped
		/// without taking over Java's reference, and the most derived managed OnClick runs.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java onClick(View), filled in on the first managed call.
		/// </summary>
		static IntPtr id_onClick_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public override unsafe void OnClick (global::Android.Views.View p0)
		{
			// Example: a subclass overrides OnClick(v), logs, and then calls base.OnClick(v). That
			// base call arrives here with GetType() != ThresholdType, so the nonvirtual branch
			// runs Java WeekView.onClick once, where a virtual call would return to the subclass
			// override and recurse.
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
			// The View's Java reference is the only argument passed through JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java onInitializeAccessibilityEvent, created on demand and then kept.
		/// </summary>
		static Delegate cb_onInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnInitializeAccessibilityEvent; it wraps the n_ entry
		/// point for Java.
		/// </summary>
		static Delegate GetOnInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler ()
		{
			if (cb_onInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ == null)
				cb_onInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_);
			return cb_onInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
		}

		/// <summary>
		/// Java hands in the event it is filling. The managed override receives a wrapper around
		/// that same Java object, so fields it sets end up in the event Java continues to use.
		/// </summary>
		static void n_OnInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializeAccessibilityEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the accessibility-event initializer, resolved against class_ref on first
		/// use.
		/// </summary>
		static IntPtr id_onInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='onInitializeAccessibilityEvent' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityEvent']]"
		[Register ("onInitializeAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V", "GetOnInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler")]
		public override unsafe void OnInitializeAccessibilityEvent (global::Android.Views.Accessibility.AccessibilityEvent p0)
		{
			// Lookup happens once per process; the cached ID serves every exact WeekView after
			// that.
			if (id_onInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ == IntPtr.Zero)
				id_onInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ = JNIEnv.GetMethodID (class_ref, "onInitializeAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass override that adds to the event after calling
			// base.OnInitializeAccessibilityEvent reaches the Java WeekView version through the
			// nonvirtual branch, so Java's own fields are filled before the subclass adds its own.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInitializeAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInitializeAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java onInitializeAccessibilityNodeInfo, cached after creation.
		/// </summary>
		static Delegate cb_onInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the Java-to-managed callback for node-info initialization, referenced by name
		/// from its Register attribute.
		/// </summary>
		static Delegate GetOnInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_Handler ()
		{
			if (cb_onInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_ == null)
				cb_onInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_);
			return cb_onInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_;
		}

		/// <summary>
		/// The AccessibilityNodeInfo being filled is wrapped without ownership, and the managed
		/// override writes into that same Java object.
		/// </summary>
		static void n_OnInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Accessibility.AccessibilityNodeInfo p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityNodeInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializeAccessibilityNodeInfo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onInitializeAccessibilityNodeInfo(AccessibilityNodeInfo), stays zero until
		/// the first call.
		/// </summary>
		static IntPtr id_onInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='onInitializeAccessibilityNodeInfo' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityNodeInfo']]"
		[Register ("onInitializeAccessibilityNodeInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;)V", "GetOnInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_Handler")]
		public override unsafe void OnInitializeAccessibilityNodeInfo (global::Android.Views.Accessibility.AccessibilityNodeInfo p0)
		{
			// The ID is resolved against class_ref, the same class every other member of this
			// wrapper uses.
			if (id_onInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_ == IntPtr.Zero)
				id_onInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_ = JNIEnv.GetMethodID (class_ref, "onInitializeAccessibilityNodeInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact instances call Java virtually; managed subclasses go nonvirtual, so base calls
			// do not loop back into their override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInitializeAccessibilityNodeInfo_Landroid_view_accessibility_AccessibilityNodeInfo_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInitializeAccessibilityNodeInfo", "(Landroid/view/accessibility/AccessibilityNodeInfo;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java setDateTextAppearance(int), built once.
		/// </summary>
		static Delegate cb_setDateTextAppearance_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter referenced by the Register attribute on SetDateTextAppearance.
		/// </summary>
		static Delegate GetSetDateTextAppearance_IHandler ()
		{
			if (cb_setDateTextAppearance_I == null)
				cb_setDateTextAppearance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDateTextAppearance_I);
			return cb_setDateTextAppearance_I;
		}

		/// <summary>
		/// The int arrives by value from JNI and needs no wrapping, so only __this has to be
		/// resolved before the managed setter runs.
		/// </summary>
		static void n_SetDateTextAppearance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDateTextAppearance (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setDateTextAppearance with signature (I)V.
		/// </summary>
		static IntPtr id_setDateTextAppearance_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='setDateTextAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDateTextAppearance", "(I)V", "GetSetDateTextAppearance_IHandler")]
		public override unsafe void SetDateTextAppearance (int p0)
		{
			// The lookup against class_ref happens on the first call only.
			if (id_setDateTextAppearance_I == IntPtr.Zero)
				id_setDateTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setDateTextAppearance", "(I)V");
			// The int goes into the JValue as a plain JNI int; the Java side decides how to
			// interpret it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDateTextAppearance_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateTextAppearance", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for Java setDayFormatter, created on demand.
		/// </summary>
		static Delegate cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_;
#pragma warning disable 0169
		/// <summary>
		/// Connects Java's setDayFormatter to managed code through the handler name in its Register
		/// attribute.
		/// </summary>
		static Delegate GetSetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_Handler ()
		{
			if (cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ == null)
				cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_);
			return cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_;
		}

		/// <summary>
		/// GetObject&lt;IDayFormatter&gt; resolves the Java reference to an interface-typed
		/// wrapper, so the managed override can accept any Java object implementing DayFormatter.
		/// </summary>
		static void n_SetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDayFormatter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setDayFormatter, whose parameter is the Java interface
		/// com.dorberel.materialcalendarview.format.DayFormatter.
		/// </summary>
		static IntPtr id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='setDayFormatter' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.format.DayFormatter']]"
		[Register ("setDayFormatter", "(Lcom/dorberel/materialcalendarview/format/DayFormatter;)V", "GetSetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_Handler")]
		public override unsafe void SetDayFormatter (global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter p0)
		{
			// Resolved once against class_ref and reused by every later exact-type call.
			if (id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ == IntPtr.Zero)
				id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ = JNIEnv.GetMethodID (class_ref, "setDayFormatter", "(Lcom/dorberel/materialcalendarview/format/DayFormatter;)V");
			// The formatter's Java reference is the single argument passed to the Java setter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDayFormatter", "(Lcom/dorberel/materialcalendarview/format/DayFormatter;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java setMaximumDate, built once.
		/// </summary>
		static Delegate cb_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on SetMaximumDate.
		/// </summary>
		static Delegate GetSetMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// The CalendarDay is wrapped without ownership before the managed setter runs, so a
		/// subclass override sees the same day object Java passed.
		/// </summary>
		static void n_SetMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMaximumDate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setMaximumDate(CalendarDay).
		/// </summary>
		static IntPtr id_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='setMaximumDate' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.CalendarDay']]"
		[Register ("setMaximumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V", "GetSetMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		public override unsafe void SetMaximumDate (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			// This wrapper passes the upper bound straight to Java and does no range check against
			// the minimum date, so any ordering rule between the two bounds is applied on the Java
			// side.
			if (id_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "setMaximumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V");
			// The day's Java reference is placed in the single argument slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaximumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java setMinimumDate, mirroring the maximum-date callback.
		/// </summary>
		static Delegate cb_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on SetMinimumDate.
		/// </summary>
		static Delegate GetSetMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// Resolves the Java CalendarDay without ownership and forwards it to the most derived
		/// managed SetMinimumDate.
		/// </summary>
		static void n_SetMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMinimumDate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setMinimumDate(CalendarDay).
		/// </summary>
		static IntPtr id_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='setMinimumDate' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.CalendarDay']]"
		[Register ("setMinimumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V", "GetSetMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		public override unsafe void SetMinimumDate (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			// Like SetMaximumDate, the lower bound reaches Java unchanged; calling order between
			// the two setters is not enforced here.
			if (id_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "setMinimumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V");
			// One JValue carries the day reference for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinimumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java setSelectionColor(int), cached on first request.
		/// </summary>
		static Delegate cb_setSelectionColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter referenced from the Register attribute on SetSelectionColor.
		/// </summary>
		static Delegate GetSetSelectionColor_IHandler ()
		{
			if (cb_setSelectionColor_I == null)
				cb_setSelectionColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectionColor_I);
			return cb_setSelectionColor_I;
		}

		/// <summary>
		/// The colour value arrives as a raw int and is passed to the managed setter unchanged.
		/// </summary>
		static void n_SetSelectionColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectionColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSelectionColor with signature (I)V.
		/// </summary>
		static IntPtr id_setSelectionColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='setSelectionColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelectionColor", "(I)V", "GetSetSelectionColor_IHandler")]
		public override unsafe void SetSelectionColor (int p0)
		{
			// Looked up against class_ref once; IntPtr.Zero means not yet resolved.
			if (id_setSelectionColor_I == IntPtr.Zero)
				id_setSelectionColor_I = JNIEnv.GetMethodID (class_ref, "setSelectionColor", "(I)V");
			// The int is forwarded as is; this wrapper does no colour conversion.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelectionColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectionColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for Java setSelectionEnabled(boolean), built once.
		/// </summary>
		static Delegate cb_setSelectionEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on SetSelectionEnabled.
		/// </summary>
		static Delegate GetSetSelectionEnabled_ZHandler ()
		{
			if (cb_setSelectionEnabled_Z == null)
				cb_setSelectionEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSelectionEnabled_Z);
			return cb_setSelectionEnabled_Z;
		}

		/// <summary>
		/// JNI delivers the boolean already converted to a managed bool, so it is forwarded
		/// directly.
		/// </summary>
		static void n_SetSelectionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectionEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSelectionEnabled with signature (Z)V.
		/// </summary>
		static IntPtr id_setSelectionEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='setSelectionEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSelectionEnabled", "(Z)V", "GetSetSelectionEnabled_ZHandler")]
		public override unsafe void SetSelectionEnabled (bool p0)
		{
			// Resolved on the first call and shared by every exact WeekView afterwards.
			if (id_setSelectionEnabled_Z == IntPtr.Zero)
				id_setSelectionEnabled_Z = JNIEnv.GetMethodID (class_ref, "setSelectionEnabled", "(Z)V");
			// The bool is stored in the JValue as a JNI boolean for the Java setter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelectionEnabled_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectionEnabled", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate for Java setShowOtherDates(int), created on demand.
		/// </summary>
		static Delegate cb_setShowOtherDates_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter referenced by the Register attribute on SetShowOtherDates.
		/// </summary>
		static Delegate GetSetShowOtherDates_IHandler ()
		{
			if (cb_setShowOtherDates_I == null)
				cb_setShowOtherDates_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShowOtherDates_I);
			return cb_setShowOtherDates_I;
		}

		/// <summary>
		/// The int is forwarded to the managed setter without interpretation; its meaning is
		/// defined by the Java class.
		/// </summary>
		static void n_SetShowOtherDates_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowOtherDates (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setShowOtherDates with signature (I)V.
		/// </summary>
		static IntPtr id_setShowOtherDates_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='setShowOtherDates' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setShowOtherDates", "(I)V", "GetSetShowOtherDates_IHandler")]
		public override unsafe void SetShowOtherDates (int p0)
		{
			// Fetched once against class_ref and reused after that.
			if (id_setShowOtherDates_I == IntPtr.Zero)
				id_setShowOtherDates_I = JNIEnv.GetMethodID (class_ref, "setShowOtherDates", "(I)V");
			// The value goes to Java unchanged in a single JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setShowOtherDates_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowOtherDates", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for Java setWeekDayFormatter, built once.
		/// </summary>
		static Delegate cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on SetWeekDayFormatter.
		/// </summary>
		static Delegate GetSetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_Handler ()
		{
			if (cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ == null)
				cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_);
			return cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_;
		}

		/// <summary>
		/// Wraps the Java WeekDayFormatter as IWeekDayFormatter without ownership, so any
		/// implementation of the Java interface reaches the managed override.
		/// </summary>
		static void n_SetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWeekDayFormatter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setWeekDayFormatter, whose parameter is the Java interface
		/// format.WeekDayFormatter.
		/// </summary>
		static IntPtr id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='setWeekDayFormatter' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.format.WeekDayFormatter']]"
		[Register ("setWeekDayFormatter", "(Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;)V", "GetSetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_Handler")]
		public override unsafe void SetWeekDayFormatter (global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter p0)
		{
			// Resolved against class_ref on the first call only.
			if (id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ == IntPtr.Zero)
				id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ = JNIEnv.GetMethodID (class_ref, "setWeekDayFormatter", "(Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;)V");
			// The formatter's Java reference is the single argument slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWeekDayFormatter", "(Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java setWeekDayTextAppearance(int), cached after creation.
		/// </summary>
		static Delegate cb_setWeekDayTextAppearance_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter referenced by the Register attribute on SetWeekDayTextAppearance.
		/// </summary>
		static Delegate GetSetWeekDayTextAppearance_IHandler ()
		{
			if (cb_setWeekDayTextAppearance_I == null)
				cb_setWeekDayTextAppearance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWeekDayTextAppearance_I);
			return cb_setWeekDayTextAppearance_I;
		}

		/// <summary>
		/// Only __this needs resolving; the int argument passes through to the managed setter
		/// unchanged.
		/// </summary>
		static void n_SetWeekDayTextAppearance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetWeekDayTextAppearance (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setWeekDayTextAppearance with signature (I)V.
		/// </summary>
		static IntPtr id_setWeekDayTextAppearance_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='setWeekDayTextAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setWeekDayTextAppearance", "(I)V", "GetSetWeekDayTextAppearance_IHandler")]
		public override unsafe void SetWeekDayTextAppearance (int p0)
		{
			// Looked up once; later exact-type calls skip the lookup.
			if (id_setWeekDayTextAppearance_I == IntPtr.Zero)
				id_setWeekDayTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setWeekDayTextAppearance", "(I)V");
			// The int is sent as a plain JNI int in the only argument slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setWeekDayTextAppearance_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWeekDayTextAppearance", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for Java shouldDelayChildPressedState, built on first request.
		/// </summary>
		static Delegate cb_shouldDelayChildPressedState;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on ShouldDelayChildPressedState.
		/// </summary>
		static Delegate GetShouldDelayChildPressedStateHandler ()
		{
			if (cb_shouldDelayChildPressedState == null)
				cb_shouldDelayChildPressedState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldDelayChildPressedState);
			return cb_shouldDelayChildPressedState;
		}

		/// <summary>
		/// Java asks the managed side whether pressed state should be delayed; the most derived
		/// managed override decides, and its bool becomes the JNI result.
		/// </summary>
		static bool n_ShouldDelayChildPressedState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorberel.Materialcalendarview.WeekView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.WeekView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldDelayChildPressedState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for shouldDelayChildPressedState with signature ()Z.
		/// </summary>
		static IntPtr id_shouldDelayChildPressedState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='WeekView']/method[@name='shouldDelayChildPressedState' and count(parameter)=0]"
		[Register ("shouldDelayChildPressedState", "()Z", "GetShouldDelayChildPressedStateHandler")]
		public override bool ShouldDelayChildPressedState ()
		{
			// With no arguments, no JValue buffer is needed, which is why this method is not
			// marked unsafe. The result comes straight from the JNI boolean call on either branch.
			if (id_shouldDelayChildPressedState == IntPtr.Zero)
				id_shouldDelayChildPressedState = JNIEnv.GetMethodID (class_ref, "shouldDelayChildPressedState", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_shouldDelayChildPressedState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDelayChildPressedState", "()Z"));
		}

	}
}
