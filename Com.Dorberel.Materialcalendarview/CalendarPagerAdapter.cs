/*
 * Exposes a Java calendar pager adapter to managed code as an abstract PagerAdapter subclass whose
 * members forward over JNI to the Java object behind Handle. Each forwarding member follows the
 * same path: it resolves the Java class through class_ref, looks up a field or method ID once and
 * caches it in a static field, packs any arguments into a stack-allocated JValue array, and then
 * calls either virtually or nonvirtually depending on the runtime type. Calls in the other
 * direction arrive through the static n_ methods, which the Register attributes reach through
 * their connector methods. Each n_ method recovers the managed wrapper for the Java this and
 * forwards to the virtual member, so managed overrides run when Java calls them. All IDs,
 * delegates and the class handle are static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Dorberel.Materialcalendarview {
	/// <java-name>
	/// com/dorberel/materialcalendarview/CalendarPagerAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/dorberel/materialcalendarview/CalendarPagerAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V extends com.dorberel.materialcalendarview.CalendarPagerView"})]
	public abstract class CalendarPagerAdapter : global::Android.Support.V4.View.PagerAdapter {

		// Cached JNI field ID for the Java mcv field. It stays IntPtr.Zero until the first get or
		// set resolves it, and every instance then reuses it, because a field ID belongs to the
		// class and not to an object.
		static IntPtr mcv_jfieldId;

		/// <java-name>
		/// mcv
		/// </java-name>
		[Register ("mcv")]
		protected MaterialCalendarView Mcv {
			// Each get reads the live Java field, so a value set from the Java side is seen here
			// at once; nothing is held on the managed side.
			get {
				if (mcv_jfieldId == IntPtr.Zero)
					mcv_jfieldId = JNIEnv.GetFieldID (class_ref, "mcv", "Lcom/dorberel/materialcalendarview/MaterialCalendarView;");

				// GetObjectField returns a fresh local reference, and TransferLocalRef hands that
				// reference over to the wrapper lookup, so this getter has no DeleteLocalRef of
				// its own.
				return Java.Lang.Object.GetObject<MaterialCalendarView> (JNIEnv.GetObjectField(Handle, mcv_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy lookup so that a set made before any get still has a
			// valid field ID.
			set {
				if (mcv_jfieldId == IntPtr.Zero)
					mcv_jfieldId = JNIEnv.GetFieldID (class_ref, "mcv", "Lcom/dorberel/materialcalendarview/MaterialCalendarView;");
				// ToLocalJniHandle makes a local reference to the Java peer of value, which
				// SetField stores into the field; the Java field then holds its own reference to
				// the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetField (Handle, mcv_jfieldId, native_value);
				} finally {
					// The finally block frees the local reference even if SetField throws. Without
					// it, repeated sets inside one long native frame would pile up local
					// references and could exhaust the frame's table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Java class handle that FindClass fills in through class_ref on first use; it is
		// IntPtr.Zero before that.
		internal static IntPtr java_class_handle;
		// Every field and method ID lookup in this class goes through this property, so resolving
		// the class is the first step of every JNI call. The backing field is passed by ref, so
		// the first call fills it and later calls return the cached handle.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dorberel/materialcalendarview/CalendarPagerAdapter", ref java_class_handle);
			}
		}

		// Each forwarding member compares GetType() against ThresholdType to choose between a
		// virtual and a nonvirtual call, and it uses this class handle as the target of the
		// nonvirtual path.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// A managed subclass has a GetType() that differs from this exact type, so in every member
		// it takes the nonvirtual branch.
		protected override global::System.Type ThresholdType {
			get { return typeof (CalendarPagerAdapter); }
		}

		// Wraps a Java object that already exists. javaReference is its JNI handle, and transfer
		// says whether this wrapper takes over that reference or leaves it with the caller. The
		// constructor is protected, so only subclasses and the runtime create instances.
		protected CalendarPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Delegate for the Java-to-managed getCount callback. Keeping it in a static field builds
		// it only once and keeps the delegate that native code holds reachable for the life of the
		// process.
		static Delegate cb_getCount;
		// Method ID for the virtual Java call to getCount, resolved on first access and then
		// reused.
		static IntPtr id_getCount;
		// Connector named by the Register attribute on Count. When native methods are registered
		// for a managed subclass, the delegate returned here is bound to the Java getCount.
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		// Runs when Java calls getCount on an object whose managed type overrides Count; jnienv
		// and native__this are supplied by JNI.
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame, so the
			// wrapper must not delete it.
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual Count, so the most derived managed override
			// supplies the int that is returned to Java.
			return __this.Count;
		}

		/// <java-name>
		/// getCount
		/// </java-name>
		public override int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The lazy ID lookup comes before the branch, although only the virtual branch
				// uses the cached ID.
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				// When the runtime type is exactly this binding type, a virtual call lets the Java
				// side pick its own override. Otherwise the object is a managed subclass. A
				// virtual call would then reach the Java override that forwards back into the
				// managed Count and recurse, so the nonvirtual call runs the Java implementation
				// on ThresholdClass directly. That branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()I"));
			}
		}

		// Callback delegate for getDateTextAppearance, built once on first request by its
		// connector.
		static Delegate cb_getDateTextAppearance;
		// Cached method ID for the virtual getDateTextAppearance call.
		static IntPtr id_getDateTextAppearance;
		// Connector named in the Register attribute on the DateTextAppearance getter.
		static Delegate GetGetDateTextAppearanceHandler ()
		{
			if (cb_getDateTextAppearance == null)
				cb_getDateTextAppearance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDateTextAppearance);
			return cb_getDateTextAppearance;
		}

		// Java can reach this protected property through the callback, even though managed code
		// outside subclasses cannot call it.
		static int n_GetDateTextAppearance (IntPtr jnienv, IntPtr native__this)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property dispatch lets a subclass override decide the int that Java
			// receives.
			return __this.DateTextAppearance;
		}

		/// <java-name>
		/// getDateTextAppearance
		/// </java-name>
		protected virtual int DateTextAppearance {
			[Register ("getDateTextAppearance", "()I", "GetGetDateTextAppearanceHandler")]
			get {
				// Lazily caches the ID on first access; every instance shares it afterwards.
				if (id_getDateTextAppearance == IntPtr.Zero)
					id_getDateTextAppearance = JNIEnv.GetMethodID (class_ref, "getDateTextAppearance", "()I");
				// Same split as Count: a virtual call for the exact binding type, and a nonvirtual
				// call on ThresholdClass for managed subclasses, which avoids re-entering a
				// managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDateTextAppearance);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateTextAppearance", "()I"));
			}
		}

		// Delegate for the getSelectedDates callback, whose signature returns a JNI object handle
		// rather than a primitive.
		static Delegate cb_getSelectedDates;
		// Cached method ID for getSelectedDates, which returns a java.util.List.
		static IntPtr id_getSelectedDates;
		// Connector named in the Register attribute on SelectedDates.
		static Delegate GetGetSelectedDatesHandler ()
		{
			if (cb_getSelectedDates == null)
				cb_getSelectedDates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedDates);
			return cb_getSelectedDates;
		}

		// Returns an IntPtr because Java expects an object reference back from this call.
		static IntPtr n_GetSelectedDates (IntPtr jnienv, IntPtr native__this)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns whatever IList the override returns into a local
			// reference to a Java list, and JNI uses that reference as the method's return value.
			return global::Android.Runtime.JavaList<CalendarDay>.ToLocalJniHandle (__this.SelectedDates);
		}

		/// <java-name>
		/// getSelectedDates
		/// </java-name>
		public virtual global::System.Collections.Generic.IList<CalendarDay> SelectedDates {
			[Register ("getSelectedDates", "()Ljava/util/List;", "GetGetSelectedDatesHandler")]
			get {
				// Resolves the ID only once, on the first read of SelectedDates.
				if (id_getSelectedDates == IntPtr.Zero)
					id_getSelectedDates = JNIEnv.GetMethodID (class_ref, "getSelectedDates", "()Ljava/util/List;");
				// The list reference returned by the Java call is wrapped by
				// JavaList.FromJniHandle with TransferLocalRef, so the wrapper owns that local
				// reference and nothing is freed here.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<CalendarDay>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSelectedDates), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<CalendarDay>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedDates", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Callback delegate for getShowOtherDates, one half of the ShowOtherDates property.
		static Delegate cb_getShowOtherDates;
		// Cached method ID for the getter; the setter has its own ID field because it has a
		// different signature.
		static IntPtr id_getShowOtherDates;
		// Connector named by the getter's Register attribute.
		static Delegate GetGetShowOtherDatesHandler ()
		{
			if (cb_getShowOtherDates == null)
				cb_getShowOtherDates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetShowOtherDates);
			return cb_getShowOtherDates;
		}

		// Forwards Java's getShowOtherDates to the managed property getter of the actual object.
		static int n_GetShowOtherDates (IntPtr jnienv, IntPtr native__this)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowOtherDates;
		}

		// Callback delegate for setShowOtherDates, whose (I)V signature takes one int and returns
		// nothing.
		static Delegate cb_setShowOtherDates_I;
		// Cached method ID for setShowOtherDates.
		static IntPtr id_setShowOtherDates_I;
		// Connector named by the setter's Register attribute, separate from the getter's
		// connector.
		static Delegate GetSetShowOtherDates_IHandler ()
		{
			if (cb_setShowOtherDates_I == null)
				cb_setShowOtherDates_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShowOtherDates_I);
			return cb_setShowOtherDates_I;
		}

		// p0 arrives as a plain int from JNI and needs no conversion.
		static void n_SetShowOtherDates_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs any managed override of the setter.
			__this.ShowOtherDates = p0;
		}

		/// <java-name>
		/// setShowOtherDates
		/// </java-name>
		public virtual unsafe int ShowOtherDates {
			// Each accessor carries its own Register attribute, so Java's getter and setter map to
			// the two halves of one managed property.
			[Register ("getShowOtherDates", "()I", "GetGetShowOtherDatesHandler")]
			get {
				// Getter ID, resolved on first read.
				if (id_getShowOtherDates == IntPtr.Zero)
					id_getShowOtherDates = JNIEnv.GetMethodID (class_ref, "getShowOtherDates", "()I");
				// Exact binding type calls virtually; managed subclasses call nonvirtually on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getShowOtherDates);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShowOtherDates", "()I"));
			}
			// The property is unsafe only because this setter uses a stack pointer for its
			// argument array.
			[Register ("setShowOtherDates", "(I)V", "GetSetShowOtherDates_IHandler")]
			set {
				// Setter ID, resolved on first write and independent of whether the getter has
				// run.
				if (id_setShowOtherDates_I == IntPtr.Zero)
					id_setShowOtherDates_I = JNIEnv.GetMethodID (class_ref, "setShowOtherDates", "(I)V");
				// stackalloc puts the one-slot argument array on the stack, so it needs no freeing
				// and goes away when the setter returns.
				JValue* __args = stackalloc JValue [1];
				// JValue from an int carries the value as a Java int, matching the (I)V signature.
				__args [0] = new JValue (value);
				// Both branches pass the same argument array; only the dispatch style differs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowOtherDates_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowOtherDates", "(I)V"), __args);
			}
		}

		// Callback delegate for getWeekDayTextAppearance.
		static Delegate cb_getWeekDayTextAppearance;
		// Cached method ID for the virtual getWeekDayTextAppearance call.
		static IntPtr id_getWeekDayTextAppearance;
		// Connector named in the Register attribute of WeekDayTextAppearance.
		static Delegate GetGetWeekDayTextAppearanceHandler ()
		{
			if (cb_getWeekDayTextAppearance == null)
				cb_getWeekDayTextAppearance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeekDayTextAppearance);
			return cb_getWeekDayTextAppearance;
		}

		// Lets Java read the protected WeekDayTextAppearance through a managed override.
		static int n_GetWeekDayTextAppearance (IntPtr jnienv, IntPtr native__this)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WeekDayTextAppearance;
		}

		/// <java-name>
		/// getWeekDayTextAppearance
		/// </java-name>
		protected virtual int WeekDayTextAppearance {
			[Register ("getWeekDayTextAppearance", "()I", "GetGetWeekDayTextAppearanceHandler")]
			get {
				// Lazy ID lookup, shared by all instances.
				if (id_getWeekDayTextAppearance == IntPtr.Zero)
					id_getWeekDayTextAppearance = JNIEnv.GetMethodID (class_ref, "getWeekDayTextAppearance", "()I");
				// The virtual or nonvirtual choice follows the same rule as the other members.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWeekDayTextAppearance);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWeekDayTextAppearance", "()I"));
			}
		}

		// Callback delegate for clearSelections, which takes no arguments and returns nothing.
		static Delegate cb_clearSelections;
		// Cached method ID for clearSelections.
		static IntPtr id_clearSelections;
		// Connector named in the Register attribute of ClearSelections.
		static Delegate GetClearSelectionsHandler ()
		{
			if (cb_clearSelections == null)
				cb_clearSelections = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSelections);
			return cb_clearSelections;
		}

		// Forwards Java's clearSelections to the virtual managed method.
		static void n_ClearSelections (IntPtr jnienv, IntPtr native__this)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSelections ();
		}

		/// <java-name>
		/// clearSelections
		/// </java-name>
		[Register ("clearSelections", "()V", "GetClearSelectionsHandler")]
		public virtual void ClearSelections ()
		{
			// With no arguments, the method needs only its ID and no JValue array.
			if (id_clearSelections == IntPtr.Zero)
				id_clearSelections = JNIEnv.GetMethodID (class_ref, "clearSelections", "()V");
			// A managed subclass reaches the Java implementation nonvirtually, so its own override
			// can call base without looping.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearSelections);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSelections", "()V"));
		}

		// Callback delegate for getIndexForDay, which takes one CalendarDay and returns an int.
		static Delegate cb_getIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Cached method ID for getIndexForDay.
		static IntPtr id_getIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Connector named in the Register attribute of GetIndexForDay.
		static Delegate GetGetIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_getIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_getIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_getIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		// native_p0 is the JNI handle of the CalendarDay argument.
		static int n_GetIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is looked up with DoNotTransfer because Java's caller still owns that
			// reference.
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns whatever int the managed implementation computes, unchanged.
			return __this.GetIndexForDay (p0);
		}

		/// <java-name>
		/// getIndexForDay
		/// </java-name>
		[Register ("getIndexForDay", "(Lcom/dorberel/materialcalendarview/CalendarDay;)I", "GetGetIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		public virtual unsafe int GetIndexForDay (global::Com.Dorberel.Materialcalendarview.CalendarDay p0)
		{
			// Resolves the ID with the full signature, which includes the CalendarDay parameter
			// type.
			if (id_getIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_getIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "getIndexForDay", "(Lcom/dorberel/materialcalendarview/CalendarDay;)I");
			// One argument slot is enough for the single CalendarDay.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0's Java handle, so the Java method receives the same Java
			// object that p0 wraps.
			__args [0] = new JValue (p0);
			// __ret collects the result from either branch so the method has a single return.
			int __ret;
			// Virtual call for the exact binding type; otherwise the ID is looked up again on
			// ThresholdClass for the nonvirtual call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getIndexForDay_Lcom_dorberel_materialcalendarview_CalendarDay_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIndexForDay", "(Lcom/dorberel/materialcalendarview/CalendarDay;)I"), __args);
			return __ret;
		}

		// Callback delegate for getItem, which takes an int index and returns a CalendarDay
		// handle.
		static Delegate cb_getItem_I;
		// Cached method ID for getItem.
		static IntPtr id_getItem_I;
		// Connector named in the Register attribute of GetItem.
		static Delegate GetGetItem_IHandler ()
		{
			if (cb_getItem_I == null)
				cb_getItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItem_I);
			return cb_getItem_I;
		}

		// p0 is the int index that Java passes.
		static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CalendarDay returned by the override is handed back to Java as a new local
			// reference, which becomes the JNI return value.
			return JNIEnv.ToLocalJniHandle (__this.GetItem (p0));
		}

		/// <java-name>
		/// getItem
		/// </java-name>
		[Register ("getItem", "(I)Lcom/dorberel/materialcalendarview/CalendarDay;", "GetGetItem_IHandler")]
		public virtual unsafe global::Com.Dorberel.Materialcalendarview.CalendarDay GetItem (int p0)
		{
			// Lazily resolves getItem's ID.
			if (id_getItem_I == IntPtr.Zero)
				id_getItem_I = JNIEnv.GetMethodID (class_ref, "getItem", "(I)Lcom/dorberel/materialcalendarview/CalendarDay;");
			// A single int argument goes in a one-slot stack array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches wrap the returned local reference with TransferLocalRef, so the
			// CalendarDay wrapper owns it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (JNIEnv.CallObjectMethod  (Handle, id_getItem_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItem", "(I)Lcom/dorberel/materialcalendarview/CalendarDay;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Callback delegate for invalidateDecorators.
		static Delegate cb_invalidateDecorators;
		// Cached method ID for invalidateDecorators.
		static IntPtr id_invalidateDecorators;
		// Connector named in the Register attribute of InvalidateDecorators.
		static Delegate GetInvalidateDecoratorsHandler ()
		{
			if (cb_invalidateDecorators == null)
				cb_invalidateDecorators = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateDecorators);
			return cb_invalidateDecorators;
		}

		// Forwards Java's invalidateDecorators to the managed virtual method.
		static void n_InvalidateDecorators (IntPtr jnienv, IntPtr native__this)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateDecorators ();
		}

		/// <java-name>
		/// invalidateDecorators
		/// </java-name>
		[Register ("invalidateDecorators", "()V", "GetInvalidateDecoratorsHandler")]
		public virtual void InvalidateDecorators ()
		{
			// No-argument call; only the ID has to be resolved.
			if (id_invalidateDecorators == IntPtr.Zero)
				id_invalidateDecorators = JNIEnv.GetMethodID (class_ref, "invalidateDecorators", "()V");
			// Same virtual or nonvirtual rule as the other void members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_invalidateDecorators);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidateDecorators", "()V"));
		}

		// There is only a callback delegate and no method ID field, because IsInstanceOfView is
		// abstract: the sole path is from Java into the managed implementation that a subclass
		// must supply.
		static Delegate cb_isInstanceOfView_Ljava_lang_Object_;

		// Connector named in the Register attribute of IsInstanceOfView.
		static Delegate GetIsInstanceOfView_Ljava_lang_Object_Handler ()
		{
			if (cb_isInstanceOfView_Ljava_lang_Object_ == null)
				cb_isInstanceOfView_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInstanceOfView_Ljava_lang_Object_);
			return cb_isInstanceOfView_Ljava_lang_Object_;
		}

		// Returns a managed bool, which becomes the Java boolean result of isInstanceOfView.
		static bool n_IsInstanceOfView_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java.Lang.Object because the Java signature takes
			// java.lang.Object.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the subclass's implementation, which has to exist because the method is
			// abstract.
			return __this.IsInstanceOfView (p0);
		}

		/// <java-name>
		/// isInstanceOfView
		/// </java-name>
		[Register ("isInstanceOfView", "(Ljava/lang/Object;)Z", "GetIsInstanceOfView_Ljava_lang_Object_Handler")]
		protected abstract bool IsInstanceOfView (global::Java.Lang.Object p0);

		// Callback delegate for isViewFromObject, which takes a View and an Object.
		static Delegate cb_isViewFromObject_Landroid_view_View_Ljava_lang_Object_;
		// Cached method ID for isViewFromObject.
		static IntPtr id_isViewFromObject_Landroid_view_View_Ljava_lang_Object_;
		// Connector named in the Register attribute of IsViewFromObject.
		static Delegate GetIsViewFromObject_Landroid_view_View_Ljava_lang_Object_Handler ()
		{
			if (cb_isViewFromObject_Landroid_view_View_Ljava_lang_Object_ == null)
				cb_isViewFromObject_Landroid_view_View_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsViewFromObject_Landroid_view_View_Ljava_lang_Object_);
			return cb_isViewFromObject_Landroid_view_View_Ljava_lang_Object_;
		}

		// native_p0 and native_p1 are the View and Object handles, in the Java parameter order.
		static bool n_IsViewFromObject_Landroid_view_View_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The View argument is wrapped with DoNotTransfer because Java's caller keeps
			// ownership of it.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as a general Java object.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the most derived override of the PagerAdapter member.
			return __this.IsViewFromObject (p0, p1);
		}

		/// <java-name>
		/// isViewFromObject
		/// </java-name>
		[Register ("isViewFromObject", "(Landroid/view/View;Ljava/lang/Object;)Z", "GetIsViewFromObject_Landroid_view_View_Ljava_lang_Object_Handler")]
		public override unsafe bool IsViewFromObject (global::Android.Views.View p0, global::Java.Lang.Object p1)
		{
			// This overrides the PagerAdapter member, so the Java method is resolved on this
			// binding's class rather than on the base class.
			if (id_isViewFromObject_Landroid_view_View_Ljava_lang_Object_ == IntPtr.Zero)
				id_isViewFromObject_Landroid_view_View_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "isViewFromObject", "(Landroid/view/View;Ljava/lang/Object;)Z");
			// Two slots, one for the View and one for the Object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret;
			// The boolean result is captured from whichever branch runs.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isViewFromObject_Landroid_view_View_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isViewFromObject", "(Landroid/view/View;Ljava/lang/Object;)Z"), __args);
			return __ret;
		}

		// Callback delegate for setDateSelected, which takes a CalendarDay and a boolean.
		static Delegate cb_setDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z;
		// Cached method ID for setDateSelected.
		static IntPtr id_setDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z;
		// Connector named in the Register attribute of SetDateSelected.
		static Delegate GetSetDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_ZHandler ()
		{
			if (cb_setDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z == null)
				cb_setDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z);
			return cb_setDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z;
		}

		// p1 arrives as a managed bool, already converted from the Java boolean.
		static void n_SetDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The day argument is wrapped without taking ownership of its reference.
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDateSelected (p0, p1);
		}

		/// <java-name>
		/// setDateSelected
		/// </java-name>
		[Register ("setDateSelected", "(Lcom/dorberel/materialcalendarview/CalendarDay;Z)V", "GetSetDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_ZHandler")]
		public virtual unsafe void SetDateSelected (global::Com.Dorberel.Materialcalendarview.CalendarDay p0, bool p1)
		{
			// The signature includes Z for the boolean parameter.
			if (id_setDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z == IntPtr.Zero)
				id_setDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z = JNIEnv.GetMethodID (class_ref, "setDateSelected", "(Lcom/dorberel/materialcalendarview/CalendarDay;Z)V");
			// Two slots, one for the day and one for the flag.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// JValue from a bool passes a Java boolean, matching the Z in the signature.
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDateSelected_Lcom_dorberel_materialcalendarview_CalendarDay_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateSelected", "(Lcom/dorberel/materialcalendarview/CalendarDay;Z)V"), __args);
		}

		// Callback delegate for setDateTextAppearance.
		static Delegate cb_setDateTextAppearance_I;
		// Cached method ID for setDateTextAppearance.
		static IntPtr id_setDateTextAppearance_I;
		// Connector named in the Register attribute of SetDateTextAppearance.
		static Delegate GetSetDateTextAppearance_IHandler ()
		{
			if (cb_setDateTextAppearance_I == null)
				cb_setDateTextAppearance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDateTextAppearance_I);
			return cb_setDateTextAppearance_I;
		}

		// Forwards the int from Java to the managed setter method.
		static void n_SetDateTextAppearance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDateTextAppearance (p0);
		}

		/// <java-name>
		/// setDateTextAppearance
		/// </java-name>
		[Register ("setDateTextAppearance", "(I)V", "GetSetDateTextAppearance_IHandler")]
		public virtual unsafe void SetDateTextAppearance (int p0)
		{
			// Resolves the (I)V method on first call.
			if (id_setDateTextAppearance_I == IntPtr.Zero)
				id_setDateTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setDateTextAppearance", "(I)V");
			// One int goes in a single stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact binding type calls virtually; subclasses call the Java implementation
			// directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDateTextAppearance_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateTextAppearance", "(I)V"), __args);
		}

		// Callback delegate for setDayFormatter, which takes a DayFormatter interface object.
		static Delegate cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_;
		// Cached method ID for setDayFormatter.
		static IntPtr id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_;
		// Connector named in the Register attribute of SetDayFormatter.
		static Delegate GetSetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_Handler ()
		{
			if (cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ == null)
				cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_);
			return cb_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_;
		}

		// native_p0 is the handle of the Java DayFormatter.
		static void n_SetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java object is wrapped as the managed IDayFormatter interface type before it is
			// passed on.
			global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDayFormatter (p0);
		}

		/// <java-name>
		/// setDayFormatter
		/// </java-name>
		[Register ("setDayFormatter", "(Lcom/dorberel/materialcalendarview/format/DayFormatter;)V", "GetSetDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_Handler")]
		public virtual unsafe void SetDayFormatter (global::Com.Dorberel.Materialcalendarview.Format.IDayFormatter p0)
		{
			// The signature names the DayFormatter interface in its format package.
			if (id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ == IntPtr.Zero)
				id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_ = JNIEnv.GetMethodID (class_ref, "setDayFormatter", "(Lcom/dorberel/materialcalendarview/format/DayFormatter;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java handle behind p0.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDayFormatter_Lcom_dorberel_materialcalendarview_format_DayFormatter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDayFormatter", "(Lcom/dorberel/materialcalendarview/format/DayFormatter;)V"), __args);
		}

		// Callback delegate for setDecorators, which takes a java.util.List.
		static Delegate cb_setDecorators_Ljava_util_List_;
		// Cached method ID for setDecorators.
		static IntPtr id_setDecorators_Ljava_util_List_;
		// Connector named in the Register attribute of SetDecorators.
		static Delegate GetSetDecorators_Ljava_util_List_Handler ()
		{
			if (cb_setDecorators_Ljava_util_List_ == null)
				cb_setDecorators_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDecorators_Ljava_util_List_);
			return cb_setDecorators_Ljava_util_List_;
		}

		// native_p0 is a Java list of decorators.
		static void n_SetDecorators_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle wraps the incoming list as an IList with DoNotTransfer, so
			// the reference stays with Java's caller.
			global::System.Collections.Generic.IList<global::Com.Dorberel.Materialcalendarview.IDayViewDecorator> p0 = global::Android.Runtime.JavaList<global::Com.Dorberel.Materialcalendarview.IDayViewDecorator>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDecorators (p0);
		}

		/// <java-name>
		/// setDecorators
		/// </java-name>
		[Register ("setDecorators", "(Ljava/util/List;)V", "GetSetDecorators_Ljava_util_List_Handler")]
		public virtual unsafe void SetDecorators (global::System.Collections.Generic.IList<global::Com.Dorberel.Materialcalendarview.IDayViewDecorator> p0)
		{
			// Resolves the setDecorators ID on first call.
			if (id_setDecorators_Ljava_util_List_ == IntPtr.Zero)
				id_setDecorators_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDecorators", "(Ljava/util/List;)V");
			// Converts the managed IList into a Java list local reference before the call, because
			// the Java method accepts only a java.util.List.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dorberel.Materialcalendarview.IDayViewDecorator>.ToLocalJniHandle (p0);
			// The try block covers both call branches, so the list reference is freed whichever
			// one runs.
			try {
				JValue* __args = stackalloc JValue [1];
				// The raw handle is put in the JValue, so the Java method receives the converted
				// list.
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDecorators_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecorators", "(Ljava/util/List;)V"), __args);
			} finally {
				// Deleting the local list reference in finally prevents a leak even if the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Callback delegate for setRangeDates, which takes two CalendarDay arguments.
		static Delegate cb_setRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Cached method ID for setRangeDates.
		static IntPtr id_setRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_;
		// Connector named in the Register attribute of SetRangeDates.
		static Delegate GetSetRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_Handler ()
		{
			if (cb_setRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_ == null)
				cb_setRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_);
			return cb_setRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_;
		}

		// native_p0 and native_p1 are the two CalendarDay handles, in the Java parameter order.
		static void n_SetRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both days are wrapped with DoNotTransfer.
			global::Com.Dorberel.Materialcalendarview.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dorberel.Materialcalendarview.CalendarDay p1 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.CalendarDay> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetRangeDates (p0, p1);
		}

		/// <java-name>
		/// setRangeDates
		/// </java-name>
		[Register ("setRangeDates", "(Lcom/dorberel/materialcalendarview/CalendarDay;Lcom/dorberel/materialcalendarview/CalendarDay;)V", "GetSetRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_Handler")]
		public virtual unsafe void SetRangeDates (global::Com.Dorberel.Materialcalendarview.CalendarDay p0, global::Com.Dorberel.Materialcalendarview.CalendarDay p1)
		{
			// The signature lists CalendarDay twice for the two parameters.
			if (id_setRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_ == IntPtr.Zero)
				id_setRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "setRangeDates", "(Lcom/dorberel/materialcalendarview/CalendarDay;Lcom/dorberel/materialcalendarview/CalendarDay;)V");
			// Two slots, one for each CalendarDay, in Java parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRangeDates_Lcom_dorberel_materialcalendarview_CalendarDay_Lcom_dorberel_materialcalendarview_CalendarDay_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRangeDates", "(Lcom/dorberel/materialcalendarview/CalendarDay;Lcom/dorberel/materialcalendarview/CalendarDay;)V"), __args);
		}

		// Callback delegate for setSelectionColor.
		static Delegate cb_setSelectionColor_I;
		// Cached method ID for setSelectionColor.
		static IntPtr id_setSelectionColor_I;
		// Connector named in the Register attribute of SetSelectionColor.
		static Delegate GetSetSelectionColor_IHandler ()
		{
			if (cb_setSelectionColor_I == null)
				cb_setSelectionColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectionColor_I);
			return cb_setSelectionColor_I;
		}

		// The int argument from Java passes through unchanged.
		static void n_SetSelectionColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectionColor (p0);
		}

		/// <java-name>
		/// setSelectionColor
		/// </java-name>
		[Register ("setSelectionColor", "(I)V", "GetSetSelectionColor_IHandler")]
		public virtual unsafe void SetSelectionColor (int p0)
		{
			// Resolves the (I)V method on first use.
			if (id_setSelectionColor_I == IntPtr.Zero)
				id_setSelectionColor_I = JNIEnv.GetMethodID (class_ref, "setSelectionColor", "(I)V");
			// A single int argument uses one stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelectionColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectionColor", "(I)V"), __args);
		}

		// Callback delegate for setSelectionEnabled, which takes one boolean.
		static Delegate cb_setSelectionEnabled_Z;
		// Cached method ID for setSelectionEnabled.
		static IntPtr id_setSelectionEnabled_Z;
		// Connector named in the Register attribute of SetSelectionEnabled.
		static Delegate GetSetSelectionEnabled_ZHandler ()
		{
			if (cb_setSelectionEnabled_Z == null)
				cb_setSelectionEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSelectionEnabled_Z);
			return cb_setSelectionEnabled_Z;
		}

		// p0 arrives as a managed bool.
		static void n_SetSelectionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectionEnabled (p0);
		}

		/// <java-name>
		/// setSelectionEnabled
		/// </java-name>
		[Register ("setSelectionEnabled", "(Z)V", "GetSetSelectionEnabled_ZHandler")]
		public virtual unsafe void SetSelectionEnabled (bool p0)
		{
			// Resolves the (Z)V method on first use.
			if (id_setSelectionEnabled_Z == IntPtr.Zero)
				id_setSelectionEnabled_Z = JNIEnv.GetMethodID (class_ref, "setSelectionEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue from a bool passes a Java boolean.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelectionEnabled_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectionEnabled", "(Z)V"), __args);
		}

		// Callback delegate for setTitleFormatter.
		static Delegate cb_setTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_;
		// Cached method ID for setTitleFormatter.
		static IntPtr id_setTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_;
		// Connector named in the Register attribute of SetTitleFormatter.
		static Delegate GetSetTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_Handler ()
		{
			if (cb_setTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_ == null)
				cb_setTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_);
			return cb_setTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_;
		}

		static void n_SetTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java object is wrapped as the managed ITitleFormatter interface.
			global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTitleFormatter (p0);
		}

		/// <java-name>
		/// setTitleFormatter
		/// </java-name>
		[Register ("setTitleFormatter", "(Lcom/dorberel/materialcalendarview/format/TitleFormatter;)V", "GetSetTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_Handler")]
		public virtual unsafe void SetTitleFormatter (global::Com.Dorberel.Materialcalendarview.Format.ITitleFormatter p0)
		{
			// The signature names the TitleFormatter interface type.
			if (id_setTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_ == IntPtr.Zero)
				id_setTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_ = JNIEnv.GetMethodID (class_ref, "setTitleFormatter", "(Lcom/dorberel/materialcalendarview/format/TitleFormatter;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java handle behind p0.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTitleFormatter_Lcom_dorberel_materialcalendarview_format_TitleFormatter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleFormatter", "(Lcom/dorberel/materialcalendarview/format/TitleFormatter;)V"), __args);
		}

		// Callback delegate for setWeekDayFormatter.
		static Delegate cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_;
		// Cached method ID for setWeekDayFormatter.
		static IntPtr id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_;
		// Connector named in the Register attribute of SetWeekDayFormatter.
		static Delegate GetSetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_Handler ()
		{
			if (cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ == null)
				cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_);
			return cb_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_;
		}

		static void n_SetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java object is wrapped as the managed IWeekDayFormatter interface.
			global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWeekDayFormatter (p0);
		}

		/// <java-name>
		/// setWeekDayFormatter
		/// </java-name>
		[Register ("setWeekDayFormatter", "(Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;)V", "GetSetWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_Handler")]
		public virtual unsafe void SetWeekDayFormatter (global::Com.Dorberel.Materialcalendarview.Format.IWeekDayFormatter p0)
		{
			// The signature names the WeekDayFormatter interface type.
			if (id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ == IntPtr.Zero)
				id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_ = JNIEnv.GetMethodID (class_ref, "setWeekDayFormatter", "(Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact binding type, nonvirtual on ThresholdClass for managed
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setWeekDayFormatter_Lcom_dorberel_materialcalendarview_format_WeekDayFormatter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWeekDayFormatter", "(Lcom/dorberel/materialcalendarview/format/WeekDayFormatter;)V"), __args);
		}

		// Callback delegate for setWeekDayTextAppearance.
		static Delegate cb_setWeekDayTextAppearance_I;
		// Cached method ID for setWeekDayTextAppearance.
		static IntPtr id_setWeekDayTextAppearance_I;
		// Connector named in the Register attribute of SetWeekDayTextAppearance.
		static Delegate GetSetWeekDayTextAppearance_IHandler ()
		{
			if (cb_setWeekDayTextAppearance_I == null)
				cb_setWeekDayTextAppearance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWeekDayTextAppearance_I);
			return cb_setWeekDayTextAppearance_I;
		}

		// Forwards the int from Java to the managed setter method.
		static void n_SetWeekDayTextAppearance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CalendarPagerAdapter __this = global::Java.Lang.Object.GetObject<CalendarPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetWeekDayTextAppearance (p0);
		}

		/// <java-name>
		/// setWeekDayTextAppearance
		/// </java-name>
		[Register ("setWeekDayTextAppearance", "(I)V", "GetSetWeekDayTextAppearance_IHandler")]
		public virtual unsafe void SetWeekDayTextAppearance (int p0)
		{
			// Resolves the (I)V method on first use.
			if (id_setWeekDayTextAppearance_I == IntPtr.Zero)
				id_setWeekDayTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setWeekDayTextAppearance", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// JValue from an int passes a Java int.
			__args [0] = new JValue (p0);
			// The nonvirtual branch re-resolves its method ID on ThresholdClass on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setWeekDayTextAppearance_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWeekDayTextAppearance", "(I)V"), __args);
		}
	}
}
