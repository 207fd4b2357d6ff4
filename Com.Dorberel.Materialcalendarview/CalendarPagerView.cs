/*
 * Exposes a Java view class that lays out one month of calendar days to C#, and forwards nearly
 * every member across JNI to the Java object behind Handle. Calls made from C# look up a Java
 * field or method ID on first use and cache it. They then call the Java method virtually, or
 * non-virtually when the runtime type is a managed subclass. Calls from Java into a managed
 * subclass go the other way: a cached static delegate wraps an n_ method, which finds the managed
 * instance for the Java reference, converts the arguments and invokes the virtual or abstract C#
 * member. All IDs and delegates are static, so every instance shares them, and each is filled
 * lazily the first time it is needed.
 */
using System;
using Android.Runtime;

namespace Com.Dorberel.Materialcalendarview
{
	/// <summary>
	/// <para>View that presents a month of dates in a calendar form.</para>
	/// </summary>
	/// <java-name>
	/// com/dorberel/materialcalendarview/CalendarPagerView
	/// </java-name>
	[global::Android.Runtime.Register ("com/dorberel/materialcalendarview/CalendarPagerView", DoNotGenerateAcw=true)]
	public abstract class CalendarPagerView : global::Android.Views.ViewGroup, global::Android.Views.View.IOnClickListener {
		/// <summary>
		/// Cached JNI field ID of the Java int field showOtherDates. IntPtr.Zero means it has not
		/// been looked up yet; whichever ShowOtherDates accessor runs first fills it.
		/// </summary>
		static IntPtr showOtherDates_jfieldId;

		/// <summary>
		/// <para>Row of the day names</para>
		/// </summary>
		/// <java-name>
		/// DAY_NAMES_ROW
		/// </java-name>
		[global::Android.Runtime.Register ("DAY_NAMES_ROW")]
		protected const int DayNamesRow = 1;

		/// <summary>
		/// <para>The number of days in a week</para>
		/// </summary>
		/// <java-name>
		/// DEFAULT_DAYS_IN_WEEK
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_DAYS_IN_WEEK")]
		protected const int DefaultDaysInWeek = 7;

		/// <summary>
		/// <para>Default max weeks to display at once</para>
		/// </summary>
		/// <java-name>
		/// DEFAULT_MAX_WEEKS
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_MAX_WEEKS")]
		protected const int DefaultMaxWeeks = 6;

		/// <java-name>
		/// showOtherDates
		/// </java-name>
		[global::Android.Runtime.Register ("showOtherDates")]
		protected int ShowOtherDates {
			// Reads the Java field directly, with no Java method involved. The "I" signature tells
			// JNI the field is an int, and it has to match the Java declaration or the field
			// lookup fails.
			get {
				if (showOtherDates_jfieldId == IntPtr.Zero)
					showOtherDates_jfieldId = JNIEnv.GetFieldID (class_ref, "showOtherDates", "I");
				// Every read crosses JNI, so the value is never held on the managed side and
				// always reflects what Java code last stored.
				return JNIEnv.GetIntField (Handle, showOtherDates_jfieldId);
			}
			// Writes the int straight into the Java field. This does not go through
			// SetShowOtherDates, so Java logic inside setShowOtherDates does not run on this path.
			set {
				if (showOtherDates_jfieldId == IntPtr.Zero)
					showOtherDates_jfieldId = JNIEnv.GetFieldID (class_ref, "showOtherDates", "I");
				JNIEnv.SetField (Handle, showOtherDates_jfieldId, value);
			}
		}

		/// <summary>
		/// Global reference to the Java class. It is filled by JNIEnv.FindClass the first time
		/// class_ref is read and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID in this class is resolved against this class reference, so the
		/// Java class must be loadable before any member can work.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass store the result and skip the lookup
				// once the handle is non-zero.
				return JNIEnv.FindClass ("com/dorberel/materialcalendarview/CalendarPagerView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java implementation of these members
		/// lives. Each wrapper compares GetType() with ThresholdType to choose between a virtual
		/// and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This is typeof(CalendarPagerView) rather than GetType(). A managed subclass has a
		/// different runtime type, and that difference makes the comparison in each wrapper false
		/// for it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CalendarPagerView); }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses this constructor when a Java instance
		/// needs a managed wrapper, and transfer says whether the wrapper takes over the given JNI
		/// reference.
		/// </summary>
		protected CalendarPagerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID of the three-argument Java constructor, used on the path for the
		/// exact CalendarPagerView type.
		/// </summary>
		static IntPtr id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/constructor[@name='CalendarPagerView' and count(parameter)=3 and parameter[1][@type='com.dorberel.materialcalendarview.MaterialCalendarView'] and parameter[2][@type='com.dorberel.materialcalendarview.CalendarDay'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;I)V", "")]
		public unsafe CalendarPagerView (global::Com.Dorberel.Materialcalendarview.MaterialCalendarView p0, global::Com.Dorberel.Materialcalendarview.CalendarDay p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. Handle is already non-zero only when a Java
			// peer has been bound to this object, for example one Java created itself, and then no
			// second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments go into a stack-allocated JValue array in the order of the JNI
			// signature: MaterialCalendarView, CalendarDay, int. The array lives only for this
			// constructor call.
			JValue* __args = stackalloc JValue[3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java peer class. Creation therefore goes by GetType() and the signature, not by this
			// class's cached constructor ID.
			if (GetType () != typeof (CalendarPagerView)) {
				// StartCreateInstance allocates the Java object and returns a local reference,
				// which SetHandle takes over (TransferLocalRef). Handle is therefore valid before
				// the Java constructor body runs, so calls the constructor makes into overridden
				// members can map back to this object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments. The return that follows keeps
				// the exact-type path below from creating a second object.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;I)V", __args);
				return;
			}

			// Exact-type path: looks up <init> with the three-argument signature once and reuses
			// the ID afterwards.
			if (id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I == IntPtr.Zero)
				id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dorberel/materialcalendarview/MaterialCalendarView;Lcom/dorberel/materialcalendarview/CalendarDay;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I, __args),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the constructor on the object SetHandle just stored, which
			// is why SetHandle has to come first.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dorberel_materialcalendarview_MaterialCalendarView_Lcom_dorberel_materialcalendarview_CalendarDay_I, __args);
		}

		/// <summary>
		/// Delegate given to JNI for getFirstDayOfWeek when a managed subclass is registered. The
		/// static field keeps it referenced for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getFirstDayOfWeek;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and creates it on the first call. The third argument of the
		/// Register attribute on FirstDayOfWeek names this method, which is how the runtime finds
		/// it. JNINativeWrapper.CreateDelegate wraps n_GetFirstDayOfWeek with the runtime's
		/// exception handling for calls arriving from Java.
		/// </summary>
		static Delegate GetGetFirstDayOfWeekHandler ()
		{
			if (cb_getFirstDayOfWeek == null)
				cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstDayOfWeek);
			return cb_getFirstDayOfWeek;
		}

		/// <summary>
		/// Entry point when Java calls getFirstDayOfWeek on a managed subclass. It finds the
		/// managed object for native__this without taking ownership (DoNotTransfer), because JNI
		/// owns that reference for the length of the call. It then reads the virtual property,
		/// which the subclass may override.
		/// </summary>
		static int n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI unchanged, so the return needs no conversion.
			return __this.FirstDayOfWeek;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of getFirstDayOfWeek, filled on the first read of the property.
		/// </summary>
		static IntPtr id_getFirstDayOfWeek;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='getFirstDayOfWeek' and count(parameter)=0]"
		protected virtual int FirstDayOfWeek {
			// The Register attribute sits on the getter because the Java method is the getter. Its
			// handler name ties Java's getFirstDayOfWeek to GetGetFirstDayOfWeekHandler.
			[Register ("getFirstDayOfWeek", "()I", "GetGetFirstDayOfWeekHandler")]
			get {
				if (id_getFirstDayOfWeek == IntPtr.Zero)
					id_getFirstDayOfWeek = JNIEnv.GetMethodID (class_ref, "getFirstDayOfWeek", "()I");
				// For the exact CalendarPagerView type, a normal virtual call lets Java pick the
				// most derived implementation. For a managed subclass, a virtual call would reach
				// the subclass's Java peer, which forwards back to the managed override, so a base
				// call from that override would loop. The non-virtual call runs this class's Java
				// method instead. Its ID is looked up on ThresholdClass on every call rather than
				// cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getFirstDayOfWeek);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstDayOfWeek", "()I"));
			}
		}

		/// <summary>
		/// Delegate for getFirstViewDay calls arriving from Java, created on first request.
		/// </summary>
		static Delegate cb_getFirstViewDay;
#pragma warning disable 0169
		static Delegate GetGetFirstViewDayHandler ()
		{
			if (cb_getFirstViewDay == null)
				cb_getFirstViewDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstViewDay);
			return cb_getFirstViewDay;
		}

		/// <summary>
		/// The result is an object, so the managed CalendarDay is turned into a new local JNI
		/// reference that is handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetFirstViewDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FirstViewDay);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of getFirstViewDay.
		/// </summary>
		static IntPtr id_getFirstViewDay;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='getFirstViewDay' and count(parameter)=0]"
		protected virtual global::Com.Dorberel.Materialcalendarview.CalendarDay FirstViewDay {
			[Register ("getFirstViewDay", "()Lcom/dorberel/materialcalendarview/CalendarDay;", "GetGetFirstViewDayHandler")]
			get {
				// The ID is looked up against class_ref, so it is the method declared on
				// CalendarPagerView even when the instance is a subclass.
				if (id_getFirstViewDay == IntPtr.Zero)
					id_getFirstViewDay = JNIEnv.GetMethodID (class_ref, "getFirstViewDay", "()Lcom/dorberel/materialcalendarview/CalendarDay;");
				// CallObjectMethod returns a local reference, and GetObject takes it over
				// (TransferLocalRef), so this getter leaves no reference behind. The non-virtual
				// branch does the same for managed subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (JNIEnv.CallObjectMethod  (Handle, id_getFirstViewDay), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstViewDay", "()Lcom/dorberel/materialcalendarview/CalendarDay;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getRows calls from Java. getRows is abstract here, so Java reaches a
		/// managed implementation only through this path.
		/// </summary>
		static Delegate cb_getRows;
#pragma warning disable 0169
		static Delegate GetGetRowsHandler ()
		{
			if (cb_getRows == null)
				cb_getRows = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRows);
			return cb_getRows;
		}

		/// <summary>
		/// Finds the managed instance and returns its Rows value. Because Rows is abstract, the
		/// value comes from a subclass override.
		/// </summary>
		static int n_GetRows (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rows;
		}
#pragma warning restore 0169

		/// <summary>
		/// Number of rows the concrete view lays out, supplied by each subclass. There is no Java
		/// call from C# here: an abstract getter has nothing to forward to, and Java reaches the
		/// override through n_GetRows.
		/// </summary>
		protected abstract int Rows {
			[Register ("getRows", "()I", "GetGetRowsHandler")]
			get;
		}

		/// <summary>
		/// Delegate for addDayView calls arriving from Java.
		/// </summary>
		static Delegate cb_addDayView_Ljava_util_Collection_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetAddDayView_Ljava_util_Collection_Ljava_util_Calendar_Handler ()
		{
			if (cb_addDayView_Ljava_util_Collection_Ljava_util_Calendar_ == null)
				cb_addDayView_Ljava_util_Collection_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddDayView_Ljava_util_Collection_Ljava_util_Calendar_);
			return cb_addDayView_Ljava_util_Collection_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Converts both Java arguments to managed objects without taking ownership. The collection
		/// becomes an ICollection&lt;DayView&gt; and the Calendar becomes a Java.Util.Calendar.
		/// Then the possibly overridden AddDayView runs.
		/// </summary>
		static void n_AddDayView_Ljava_util_Collection_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the caller's local references stay owned by JNI for the length of the
			// callback, so this code must not free them.
			global::System.Collections.Generic.ICollection<global::Com.Dorberel.Materialcalendarview.DayView> p0 = global::Android.Runtime.JavaCollection<global::Com.Dorberel.Materialcalendarview.DayView>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddDayView (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of addDayView.
		/// </summary>
		static IntPtr id_addDayView_Ljava_util_Collection_Ljava_util_Calendar_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='addDayView' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;com.dorberel.materialcalendarview.DayView&gt;'] and parameter[2][@type='java.util.Calendar']]"
		[Register ("addDayView", "(Ljava/util/Collection;Ljava/util/Calendar;)V", "GetAddDayView_Ljava_util_Collection_Ljava_util_Calendar_Handler")]
		protected virtual unsafe void AddDayView (global::System.Collections.Generic.ICollection<global::Com.Dorberel.Materialcalendarview.DayView> p0, global::Java.Util.Calendar p1)
		{
			// Java generics are erased, so the JNI signature names a raw java.util.Collection. The
			// DayView element type appears only in the C# parameter type.
			if (id_addDayView_Ljava_util_Collection_Ljava_util_Calendar_ == IntPtr.Zero)
				id_addDayView_Ljava_util_Collection_Ljava_util_Calendar_ = JNIEnv.GetMethodID (class_ref, "addDayView", "(Ljava/util/Collection;Ljava/util/Calendar;)V");
			// Turns the managed collection into a Java collection reference that this method owns.
			// It must be released, and the finally block does that.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Dorberel.Materialcalendarview.DayView>.ToLocalJniHandle (p0);
			// try/finally deletes the local reference even if the Java call throws, so a failing
			// call does not leave it held until the JNI frame ends.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is already a Java-backed object, so it is passed by its handle and there is
				// no extra reference to free.
				__args [1] = new JValue (p1);
				// Same dispatch choice as in FirstDayOfWeek: a virtual call for the exact type, a
				// non-virtual call on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addDayView_Ljava_util_Collection_Ljava_util_Calendar_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDayView", "(Ljava/util/Collection;Ljava/util/Calendar;)V"), __args);
			} finally {
				// Frees only the reference created above. Deleting a local reference does not
				// destroy the Java collection; it only stops this frame from holding it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for buildDayViews calls arriving from Java.
		/// </summary>
		static Delegate cb_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetBuildDayViews_Ljava_util_Collection_Ljava_util_Calendar_Handler ()
		{
			if (cb_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_ == null)
				cb_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildDayViews_Ljava_util_Collection_Ljava_util_Calendar_);
			return cb_buildDayViews_Ljava_util_Collection_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Marshals Java's Collection and Calendar arguments and calls the abstract BuildDayViews,
		/// so the concrete subclass's implementation receives them.
		/// </summary>
		static void n_BuildDayViews_Ljava_util_Collection_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Dorberel.Materialcalendarview.DayView> p0 = global::Android.Runtime.JavaCollection<global::Com.Dorberel.Materialcalendarview.DayView>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BuildDayViews (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract and without a C# body: each subclass must build the day views for its page. It
		/// takes the same Java parameter types as AddDayView, a collection of DayView and a
		/// Calendar.
		/// </summary>
		[Register ("buildDayViews", "(Ljava/util/Collection;Ljava/util/Calendar;)V", "GetBuildDayViews_Ljava_util_Collection_Ljava_util_Calendar_Handler")]
		protected abstract void BuildDayViews (global::System.Collections.Generic.ICollection<global::Com.Dorberel.Materialcalendarview.DayView> p0, global::Java.Util.Calendar p1);

		/// <summary>
		/// Delegate for invalidateDecorators calls arriving from Java.
		/// </summary>
		static Delegate cb_invalidateDecorators;
#pragma warning disable 0169
		static Delegate GetInvalidateDecoratorsHandler ()
		{
			if (cb_invalidateDecorators == null)
				cb_invalidateDecorators = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateDecorators);
			return cb_invalidateDecorators;
		}

		/// <summary>
		/// Forwards Java's parameterless call to the virtual InvalidateDecorators. There are no
		/// arguments, so only the instance needs converting.
		/// </summary>
		static void n_InvalidateDecorators (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateDecorators ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of invalidateDecorators.
		/// </summary>
		static IntPtr id_invalidateDecorators;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='invalidateDecorators' and count(parameter)=0]"
		[Register ("invalidateDecorators", "()V", "GetInvalidateDecoratorsHandler")]
		protected virtual void InvalidateDecorators ()
		{
			// The signature ()V means no arguments and a void result, so the calls below pass no
			// JValue array.
			if (id_invalidateDecorators == IntPtr.Zero)
				id_invalidateDecorators = JNIEnv.GetMethodID (class_ref, "invalidateDecorators", "()V");
			// Virtual call for the exact type and non-virtual call on ThresholdClass otherwise, as
			// in FirstDayOfWeek.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_invalidateDecorators);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidateDecorators", "()V"));
		}

		/// <summary>
		/// Delegate for isDayEnabled calls arriving from Java.
		/// </summary>
		static Delegate cb_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		static Delegate GetIsDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_isDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// Wraps the Java CalendarDay without taking ownership and returns the abstract
		/// IsDayEnabled result as the JNI boolean.
		/// </summary>
		static bool n_IsDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsDayEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract predicate that each subclass answers for a single CalendarDay. Like Rows and
		/// BuildDayViews, it has no C# forwarding path; Java reaches it through the n_ callback.
		/// </summary>
		[Register ("isDayEnabled", "(Lcom/dorberel/materialcalendarview/CalendarDay;)Z", "GetIsDayEnabled_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		protected abstract bool IsDayEnabled (global::Com.Dorberel.Materialcalendarview.CalendarDay p0);

		/// <summary>
		/// Delegate for onClick calls arriving from Java.
		/// </summary>
		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Called when Java invokes onClick on a managed subclass. p0, the clicked view, is wrapped
		/// without taking ownership and passed to the possibly overridden OnClick.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of onClick.
		/// </summary>
		static IntPtr id_onClick_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View p0)
		{
			// OnClick implements View.IOnClickListener, which is why it is public. It forwards to
			// the Java method with the (Landroid/view/View;)V signature declared on this class.
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
			// One-slot argument array holding the clicked view's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact-type test decides between a virtual and a non-virtual call, so a subclass's
			// base.OnClick runs this class's Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/view/View;)V"), __args);
		}

		/// <summary>
		/// Delegate for onLayout calls arriving from Java.
		/// </summary>
		static Delegate cb_onLayout_ZIIII;
#pragma warning disable 0169
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Android calls onLayout with a changed flag and the left, top, right and bottom
		/// positions. These five values reach the managed OnLayout, which overrides ViewGroup's, in
		/// the same order.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayout (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of onLayout.
		/// </summary>
		static IntPtr id_onLayout_ZIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool p0, int p1, int p2, int p3, int p4)
		{
			// (ZIIII)V is one boolean followed by four ints, and the JValue array built below must
			// follow that order.
			if (id_onLayout_ZIIII == IntPtr.Zero)
				id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
			// Slot 0 holds the changed flag p0, and slots 1 to 4 hold the four edge positions p1
			// to p4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// When a managed subclass calls base.OnLayout, execution reaches this point. The
			// non-virtual branch then runs this class's Java layout code instead of bouncing back
			// to the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLayout_ZIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLayout", "(ZIIII)V"), __args);
		}

		/// <summary>
		/// Delegate for resetAndGetWorkingCalendar calls arriving from Java.
		/// </summary>
		static Delegate cb_resetAndGetWorkingCalendar;
#pragma warning disable 0169
		static Delegate GetResetAndGetWorkingCalendarHandler ()
		{
			if (cb_resetAndGetWorkingCalendar == null)
				cb_resetAndGetWorkingCalendar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ResetAndGetWorkingCalendar);
			return cb_resetAndGetWorkingCalendar;
		}

		/// <summary>
		/// Returns the managed Calendar as a new local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_ResetAndGetWorkingCalendar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResetAndGetWorkingCalendar ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of resetAndGetWorkingCalendar.
		/// </summary>
		static IntPtr id_resetAndGetWorkingCalendar;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='resetAndGetWorkingCalendar' and count(parameter)=0]"
		[Register ("resetAndGetWorkingCalendar", "()Ljava/util/Calendar;", "GetResetAndGetWorkingCalendarHandler")]
		protected virtual global::Java.Util.Calendar ResetAndGetWorkingCalendar ()
		{
			if (id_resetAndGetWorkingCalendar == IntPtr.Zero)
				id_resetAndGetWorkingCalendar = JNIEnv.GetMethodID (class_ref, "resetAndGetWorkingCalendar", "()Ljava/util/Calendar;");
			// GetObject takes ownership of the returned local reference, so nothing here has to
			// free it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallObjectMethod  (Handle, id_resetAndGetWorkingCalendar), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetAndGetWorkingCalendar", "()Ljava/util/Calendar;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for setDateTextAppearance calls arriving from Java.
		/// </summary>
		static Delegate cb_setDateTextAppearance_I;
#pragma warning disable 0169
		static Delegate GetSetDateTextAppearance_IHandler ()
		{
			if (cb_setDateTextAppearance_I == null)
				cb_setDateTextAppearance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDateTextAppearance_I);
			return cb_setDateTextAppearance_I;
		}

		/// <summary>
		/// Passes Java's int argument through unchanged to SetDateTextAppearance.
		/// </summary>
		static void n_SetDateTextAppearance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDateTextAppearance (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setDateTextAppearance.
		/// </summary>
		static IntPtr id_setDateTextAppearance_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setDateTextAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDateTextAppearance", "(I)V", "GetSetDateTextAppearance_IHandler")]
		public virtual unsafe void SetDateTextAppearance (int p0)
		{
			// Looked up once by name and the (I)V signature.
			if (id_setDateTextAppearance_I == IntPtr.Zero)
				id_setDateTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setDateTextAppearance", "(I)V");
			// The int goes in as the only JValue; dispatch then follows the exact-type test every
			// wrapper here uses.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDateTextAppearance_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateTextAppearance", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for setDayFormatter calls arriving from Java.
		/// </summary>
		static Delegate cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_;
#pragma warning disable 0169
		static Delegate GetSetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_Handler ()
		{
			if (cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ == null)
				cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_);
			return cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_;
		}

		/// <summary>
		/// Java passes a DayFormatter, which C# sees as the IDayFormatter interface. GetObject
		/// produces a managed object implementing it for that Java reference.
		/// </summary>
		static void n_SetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDayFormatter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setDayFormatter.
		/// </summary>
		static IntPtr id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setDayFormatter' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.format.DayFormatter']]"
		[Register ("setDayFormatter", "(Lcom/dorberel/materialcalendarview/format/DayFormatter;)V", "GetSetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_Handler")]
		public virtual unsafe void SetDayFormatter (global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter p0)
		{
			// The parameter type is the DayFormatter interface in the format package, and the
			// signature has to name it exactly for GetMethodID to find the method.
			if (id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ == IntPtr.Zero)
				id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ = JNIEnv.GetMethodID (class_ref, "setDayFormatter", "(Lcom/dorberel/materialcalendarview/format/DayFormatter;)V");
			JValue* __args = stackalloc JValue [1];
			// p0 is passed by its Java handle, so a C# implementation of IDayFormatter must be
			// backed by a Java object before Java can receive it.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDayFormatter", "(Lcom/dorberel/materialcalendarview/format/DayFormatter;)V"), __args);
		}

		/// <summary>
		/// Delegate for setMaximumDate calls arriving from Java.
		/// </summary>
		static Delegate cb_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		static Delegate GetSetMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// Wraps the incoming CalendarDay and forwards it to the virtual SetMaximumDate.
		/// </summary>
		static void n_SetMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMaximumDate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setMaximumDate.
		/// </summary>
		static IntPtr id_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setMaximumDate' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.CalendarDay']]"
		[Register ("setMaximumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V", "GetSetMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		public virtual unsafe void SetMaximumDate (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			// Has the same CalendarDay signature as setMinimumDate but keeps its own cached ID,
			// because the two are separate Java methods.
			if (id_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "setMaximumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, non-virtual call on ThresholdClass for managed
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMaximumDate_Lcom_dorberel_materialcalendarview_CalendarDay_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaximumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V"), __args);
		}

		/// <summary>
		/// Delegate for setMinimumDate calls arriving from Java.
		/// </summary>
		static Delegate cb_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
#pragma warning disable 0169
		static Delegate GetSetMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		/// <summary>
		/// Wraps the incoming CalendarDay and forwards it to the virtual SetMinimumDate.
		/// </summary>
		static void n_SetMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMinimumDate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setMinimumDate.
		/// </summary>
		static IntPtr id_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setMinimumDate' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.CalendarDay']]"
		[Register ("setMinimumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V", "GetSetMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		public virtual unsafe void SetMinimumDate (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			// Looked up once against class_ref with the CalendarDay parameter signature.
			if (id_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "setMinimumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch as SetMaximumDate.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMinimumDate_Lcom_dorberel_materialcalendarview_CalendarDay_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinimumDate", "(Lcom/dorberel/materialcalendarview/CalendarDay;)V"), __args);
		}

		/// <summary>
		/// Delegate for setSelectedDates calls arriving from Java.
		/// </summary>
		static Delegate cb_setSelectedDates_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetSetSelectedDates_Ljava_util_Collection_Handler ()
		{
			if (cb_setSelectedDates_Ljava_util_Collection_ == null)
				cb_setSelectedDates_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedDates_Ljava_util_Collection_);
			return cb_setSelectedDates_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps Java's Collection of CalendarDay as an ICollection&lt;CalendarDay&gt; without
		/// taking over the reference, then calls the virtual SetSelectedDates.
		/// </summary>
		static void n_SetSelectedDates_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Dorberel.Materialcalendarview.CalendarDay> p0 = global::Android.Runtime.JavaCollection<global::Com.Dorberel.Materialcalendarview.CalendarDay>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedDates (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setSelectedDates.
		/// </summary>
		static IntPtr id_setSelectedDates_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setSelectedDates' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.dorberel.materialcalendarview.CalendarDay&gt;']]"
		[Register ("setSelectedDates", "(Ljava/util/Collection;)V", "GetSetSelectedDates_Ljava_util_Collection_Handler")]
		public virtual unsafe void SetSelectedDates (global::System.Collections.Generic.ICollection<global::Com.Dorberel.Materialcalendarview.CalendarDay> p0)
		{
			if (id_setSelectedDates_Ljava_util_Collection_ == IntPtr.Zero)
				id_setSelectedDates_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "setSelectedDates", "(Ljava/util/Collection;)V");
			// As in AddDayView, the managed collection becomes a Java collection local reference
			// that this method owns and deletes in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Dorberel.Materialcalendarview.CalendarDay>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSelectedDates_Ljava_util_Collection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectedDates", "(Ljava/util/Collection;)V"), __args);
			} finally {
				// Runs whether or not the Java call threw, and releases the reference created for
				// p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for setSelectionColor calls arriving from Java.
		/// </summary>
		static Delegate cb_setSelectionColor_I;
#pragma warning disable 0169
		static Delegate GetSetSelectionColor_IHandler ()
		{
			if (cb_setSelectionColor_I == null)
				cb_setSelectionColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectionColor_I);
			return cb_setSelectionColor_I;
		}

		/// <summary>
		/// Passes the int from Java unchanged to SetSelectionColor.
		/// </summary>
		static void n_SetSelectionColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectionColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setSelectionColor.
		/// </summary>
		static IntPtr id_setSelectionColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setSelectionColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelectionColor", "(I)V", "GetSetSelectionColor_IHandler")]
		public virtual unsafe void SetSelectionColor (int p0)
		{
			// Looked up once by name with the (I)V signature.
			if (id_setSelectionColor_I == IntPtr.Zero)
				id_setSelectionColor_I = JNIEnv.GetMethodID (class_ref, "setSelectionColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact-type test picks a virtual or a non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelectionColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectionColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for setSelectionEnabled calls arriving from Java.
		/// </summary>
		static Delegate cb_setSelectionEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetSelectionEnabled_ZHandler ()
		{
			if (cb_setSelectionEnabled_Z == null)
				cb_setSelectionEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSelectionEnabled_Z);
			return cb_setSelectionEnabled_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and goes straight to SetSelectionEnabled.
		/// </summary>
		static void n_SetSelectionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectionEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setSelectionEnabled.
		/// </summary>
		static IntPtr id_setSelectionEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setSelectionEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSelectionEnabled", "(Z)V", "GetSetSelectionEnabled_ZHandler")]
		public virtual unsafe void SetSelectionEnabled (bool p0)
		{
			// (Z)V means a single boolean argument and a void result.
			if (id_setSelectionEnabled_Z == IntPtr.Zero)
				id_setSelectionEnabled_Z = JNIEnv.GetMethodID (class_ref, "setSelectionEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelectionEnabled_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectionEnabled", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate for setShowOtherDates calls arriving from Java.
		/// </summary>
		static Delegate cb_setShowOtherDates_I;
#pragma warning disable 0169
		static Delegate GetSetShowOtherDates_IHandler ()
		{
			if (cb_setShowOtherDates_I == null)
				cb_setShowOtherDates_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShowOtherDates_I);
			return cb_setShowOtherDates_I;
		}

		/// <summary>
		/// Forwards the raw int from Java to SetShowOtherDates without checking it against the flag
		/// fields.
		/// </summary>
		static void n_SetShowOtherDates_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowOtherDates (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setShowOtherDates.
		/// </summary>
		static IntPtr id_setShowOtherDates_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setShowOtherDates' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setShowOtherDates", "(I)V", "GetSetShowOtherDates_IHandler")]
		public virtual unsafe void SetShowOtherDates ([global::Android.Runtime.IntDefAttribute (Flag = true, Type = "Com.Dorberel.Materialcalendarview.MaterialCalendarView", Fields = new string [] { "ShowNone", "ShowAll", "ShowDefaults", "ShowOutOfRange", "ShowOtherMonths", "ShowDecoratedDisabled" })] int p0)
		{
			// The IntDef attribute on p0 marks it as a flag value built from the named
			// MaterialCalendarView fields, and Flag = true lets them be combined. It is only
			// metadata, so any int reaches Java unchanged.
			if (id_setShowOtherDates_I == IntPtr.Zero)
				id_setShowOtherDates_I = JNIEnv.GetMethodID (class_ref, "setShowOtherDates", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, non-virtual call on ThresholdClass otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setShowOtherDates_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowOtherDates", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for setWeekDayFormatter calls arriving from Java.
		/// </summary>
		static Delegate cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_;
#pragma warning disable 0169
		static Delegate GetSetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_Handler ()
		{
			if (cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ == null)
				cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_);
			return cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_;
		}

		/// <summary>
		/// Java's WeekDayFormatter is surfaced as IWeekDayFormatter and passed on to
		/// SetWeekDayFormatter.
		/// </summary>
		static void n_SetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWeekDayFormatter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setWeekDayFormatter.
		/// </summary>
		static IntPtr id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setWeekDayFormatter' and count(parameter)=1 and parameter[1][@type='com.dorberel.materialcalendarview.format.WeekDayFormatter']]"
		[Register ("setWeekDayFormatter", "(Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;)V", "GetSetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_Handler")]
		public virtual unsafe void SetWeekDayFormatter (global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter p0)
		{
			// The signature names the WeekDayFormatter interface from the format package.
			if (id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ == IntPtr.Zero)
				id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ = JNIEnv.GetMethodID (class_ref, "setWeekDayFormatter", "(Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same exact-type dispatch as SetDayFormatter.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWeekDayFormatter", "(Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;)V"), __args);
		}

		/// <summary>
		/// Delegate for setWeekDayTextAppearance calls arriving from Java.
		/// </summary>
		static Delegate cb_setWeekDayTextAppearance_I;
#pragma warning disable 0169
		static Delegate GetSetWeekDayTextAppearance_IHandler ()
		{
			if (cb_setWeekDayTextAppearance_I == null)
				cb_setWeekDayTextAppearance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWeekDayTextAppearance_I);
			return cb_setWeekDayTextAppearance_I;
		}

		/// <summary>
		/// Passes the int from Java unchanged to SetWeekDayTextAppearance.
		/// </summary>
		static void n_SetWeekDayTextAppearance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetWeekDayTextAppearance (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of setWeekDayTextAppearance.
		/// </summary>
		static IntPtr id_setWeekDayTextAppearance_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='setWeekDayTextAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setWeekDayTextAppearance", "(I)V", "GetSetWeekDayTextAppearance_IHandler")]
		public virtual unsafe void SetWeekDayTextAppearance (int p0)
		{
			// Looked up once with the (I)V signature.
			if (id_setWeekDayTextAppearance_I == IntPtr.Zero)
				id_setWeekDayTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setWeekDayTextAppearance", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setWeekDayTextAppearance_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWeekDayTextAppearance", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for updateUi calls arriving from Java.
		/// </summary>
		static Delegate cb_updateUi;
#pragma warning disable 0169
		static Delegate GetUpdateUiHandler ()
		{
			if (cb_updateUi == null)
				cb_updateUi = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateUi);
			return cb_updateUi;
		}

		/// <summary>
		/// Parameterless forward from Java to the virtual UpdateUi.
		/// </summary>
		static void n_UpdateUi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorberel.Materialcalendarview.CalendarPagerView __this = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarPagerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUi ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID of updateUi.
		/// </summary>
		static IntPtr id_updateUi;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView']/method[@name='updateUi' and count(parameter)=0]"
		[Register ("updateUi", "()V", "GetUpdateUiHandler")]
		protected virtual void UpdateUi ()
		{
			// Like the other wrappers, this looks up its ID against class_ref once and then
			// dispatches by runtime type.
			if (id_updateUi == IntPtr.Zero)
				id_updateUi = JNIEnv.GetMethodID (class_ref, "updateUi", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateUi);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateUi", "()V"));
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView.LayoutParams']"
		[global::Android.Runtime.Register ("com/dorberel/materialcalendarview/CalendarPagerView$LayoutParams", DoNotGenerateAcw=true)]
		public class LayoutParams : global::Android.Views.ViewGroup.MarginLayoutParams {

			/// <summary>
			/// The new modifier hides the same-named members inherited through MarginLayoutParams.
			/// LayoutParams therefore keeps its own handle, for the nested Java class rather than
			/// its parent.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// The $ in the name is the JNI spelling of a nested Java class.
					return JNIEnv.FindClass ("com/dorberel/materialcalendarview/CalendarPagerView$LayoutParams", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the dispatch test at the nested Java class instead of MarginLayoutParams.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CalendarPagerView.LayoutParams); }
			}

			/// <summary>
			/// Wraps an existing Java LayoutParams, with transfer deciding who owns the reference.
			/// </summary>
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the no-argument Java constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dorberel.materialcalendarview']/class[@name='CalendarPagerView.LayoutParams']/constructor[@name='LayoutParams' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public LayoutParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already bound to this object.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets a Java instance of its own peer type, created through
				// the ()V signature.
				if (GetType () != typeof (LayoutParams)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the constructor ID is looked up once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Finishes the construction started above on the handle this wrapper now owns.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

		}
	}
}
