/*
 * Wraps a Java object built from a name string, a value string and a SaveTo constant, and exposes
 * the two strings and two boolean queries through JNI. The constructor turns the strings into Java
 * local references, passes them with the constant's handle to the Java constructor, and frees them
 * afterwards. Each getter or method caches its method ID in a static field. A matching static
 * delegate, named in its Register attribute, lets Java calls reach a managed override. The nested
 * SaveTo type wraps the Java enum's three constants together with name lookup and the list of
 * values, and resolves its own class and field IDs in the same lazy way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tune.MA.Eventbus.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet']"
	[global::Android.Runtime.Register ("com/tune/ma/eventbus/event/TuneSessionVariableToSet", DoNotGenerateAcw=true)]
	public class TuneSessionVariableToSet : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on the first class_ref access and reused after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/eventbus/event/TuneSessionVariableToSet", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters and methods below compare ThresholdType with GetType() and use
		/// ThresholdClass for the nonvirtual call made on subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneSessionVariableToSet); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, for example one returned from Java. transfer
		/// decides whether the wrapper owns the reference.
		/// </summary>
		protected TuneSessionVariableToSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_eventbus_event_TuneSessionVariableToSet_SaveTo_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet']/constructor[@name='TuneSessionVariableToSet' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tune.ma.eventbus.event.TuneSessionVariableToSet.SaveTo']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;)V", "")]
		public unsafe TuneSessionVariableToSet (string p0, string p1, global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java is activating an existing peer, so construction stops
			// here and no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the try, so the finally deletes them on
			// every path out, including an exception thrown by the Java constructor.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The SaveTo wrapper contributes its existing Java handle. No new local reference
				// is made for it, so the finally has nothing to free for p2.
				__args [2] = new JValue (p2);
				// A managed subclass is instantiated through its own Java peer type so that Java
				// can dispatch back into its overrides. The exact class uses the cached
				// constructor ID.
				if (GetType () != typeof (TuneSessionVariableToSet)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;)V", __args);
					return;
				}

				// The three-argument <init> ID is resolved once and cached for later
				// constructions.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_eventbus_event_TuneSessionVariableToSet_SaveTo_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_eventbus_event_TuneSessionVariableToSet_SaveTo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_eventbus_event_TuneSessionVariableToSet_SaveTo_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_eventbus_event_TuneSessionVariableToSet_SaveTo_, __args);
			} finally {
				// By this point the Java constructor has already received the strings. Deleting
				// the references stops them from staying in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getVariableName;
#pragma warning disable 0169
		/// <summary>
		/// Created once and registered through GetGetVariableNameHandler in the Register attribute,
		/// so a Java call of getVariableName on a managed subclass runs n_GetVariableName.
		/// </summary>
		static Delegate GetGetVariableNameHandler ()
		{
			if (cb_getVariableName == null)
				cb_getVariableName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVariableName);
			return cb_getVariableName;
		}

		static IntPtr n_GetVariableName (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this reference is only borrowed, so DoNotTransfer keeps the wrapper from
			// releasing it.
			global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a new Java string local reference, which goes
			// back to the Java caller.
			return JNIEnv.NewString (__this.VariableName);
		}
#pragma warning restore 0169

		static IntPtr id_getVariableName;
		public virtual unsafe global::System.String VariableName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet']/method[@name='getVariableName' and count(parameter)=0]"
			[Register ("getVariableName", "()Ljava/lang/String;", "GetGetVariableNameHandler")]
			get {
				if (id_getVariableName == IntPtr.Zero)
					id_getVariableName = JNIEnv.GetMethodID (class_ref, "getVariableName", "()Ljava/lang/String;");
				try {
					// GetString converts the returned Java string to a managed string and, with
					// TransferLocalRef, frees the local reference. A subclass uses the nonvirtual
					// call, because a virtual call would re-enter its own override through the
					// Java peer.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVariableName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVariableName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getVariableValue;
#pragma warning disable 0169
		/// <summary>
		/// Same scheme as the name handler: built once, then used by Java calls of getVariableValue
		/// on managed subclasses.
		/// </summary>
		static Delegate GetGetVariableValueHandler ()
		{
			if (cb_getVariableValue == null)
				cb_getVariableValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVariableValue);
			return cb_getVariableValue;
		}

		static IntPtr n_GetVariableValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's value is returned to Java as a fresh string local reference.
			return JNIEnv.NewString (__this.VariableValue);
		}
#pragma warning restore 0169

		static IntPtr id_getVariableValue;
		public virtual unsafe global::System.String VariableValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet']/method[@name='getVariableValue' and count(parameter)=0]"
			[Register ("getVariableValue", "()Ljava/lang/String;", "GetGetVariableValueHandler")]
			get {
				if (id_getVariableValue == IntPtr.Zero)
					id_getVariableValue = JNIEnv.GetMethodID (class_ref, "getVariableValue", "()Ljava/lang/String;");
				try {
					// Same as VariableName: virtual for the exact type, nonvirtual on
					// ThresholdClass for subclasses. The returned Java string is converted and its
					// local reference freed.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVariableValue), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVariableValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_saveToAnalyticsManager;
#pragma warning disable 0169
		/// <summary>
		/// The delegate behind the Register attribute on SaveToAnalyticsManager. It lets Java reach
		/// a managed override of saveToAnalyticsManager.
		/// </summary>
		static Delegate GetSaveToAnalyticsManagerHandler ()
		{
			if (cb_saveToAnalyticsManager == null)
				cb_saveToAnalyticsManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SaveToAnalyticsManager);
			return cb_saveToAnalyticsManager;
		}

		static bool n_SaveToAnalyticsManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool goes back to Java directly, since primitives need no reference
			// conversion.
			return __this.SaveToAnalyticsManager ();
		}
#pragma warning restore 0169

		static IntPtr id_saveToAnalyticsManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet']/method[@name='saveToAnalyticsManager' and count(parameter)=0]"
		[Register ("saveToAnalyticsManager", "()Z", "GetSaveToAnalyticsManagerHandler")]
		public virtual unsafe bool SaveToAnalyticsManager ()
		{
			// The ()Z method ID is resolved on first use and cached in the static field.
			if (id_saveToAnalyticsManager == IntPtr.Zero)
				id_saveToAnalyticsManager = JNIEnv.GetMethodID (class_ref, "saveToAnalyticsManager", "()Z");
			try {
				// Only a subclass takes the nonvirtual path. That keeps a base call from a managed
				// override on the Java implementation instead of looping back into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_saveToAnalyticsManager);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveToAnalyticsManager", "()Z"));
			} finally {
			}
		}

		static Delegate cb_saveToProfile;
#pragma warning disable 0169
		/// <summary>
		/// The delegate for saveToProfile, created lazily the same way as the other handlers.
		/// </summary>
		static Delegate GetSaveToProfileHandler ()
		{
			if (cb_saveToProfile == null)
				cb_saveToProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SaveToProfile);
			return cb_saveToProfile;
		}

		static bool n_SaveToProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the managed SaveToProfile, which may be a subclass
			// override.
			return __this.SaveToProfile ();
		}
#pragma warning restore 0169

		static IntPtr id_saveToProfile;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet']/method[@name='saveToProfile' and count(parameter)=0]"
		[Register ("saveToProfile", "()Z", "GetSaveToProfileHandler")]
		public virtual unsafe bool SaveToProfile ()
		{
			if (id_saveToProfile == IntPtr.Zero)
				id_saveToProfile = JNIEnv.GetMethodID (class_ref, "saveToProfile", "()Z");
			try {
				// Dispatch follows the same exact-type versus subclass rule as
				// SaveToAnalyticsManager.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_saveToProfile);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveToProfile", "()Z"));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet.SaveTo']"
		[global::Android.Runtime.Register ("com/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo", DoNotGenerateAcw=true)]
		public sealed class SaveTo : global::Java.Lang.Enum {

			/// <summary>
			/// Zero until Both is first read. The field ID is then resolved against SaveTo's class
			/// and kept.
			/// </summary>
			static IntPtr BOTH_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet.SaveTo']/field[@name='BOTH']"
			[Register ("BOTH")]
			public static global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo Both {
				get {
					if (BOTH_jfieldId == IntPtr.Zero)
						BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;");
					// Every access reads the static field again and wraps the result.
					// TransferLocalRef makes the wrapper own the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo> (JNIEnv.GetStaticObjectField (class_ref, BOTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PROFILE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet.SaveTo']/field[@name='PROFILE']"
			[Register ("PROFILE")]
			public static global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo Profile {
				get {
					// PROFILE's field ID is resolved on first access and cached, in the same way
					// as BOTH.
					if (PROFILE_jfieldId == IntPtr.Zero)
						PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROFILE", "Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;");
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo> (JNIEnv.GetStaticObjectField (class_ref, PROFILE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TAGS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet.SaveTo']/field[@name='TAGS']"
			[Register ("TAGS")]
			public static global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo Tags {
				get {
					// TAGS's field ID is resolved lazily against the enum class, like the other
					// two constants.
					if (TAGS_jfieldId == IntPtr.Zero)
						TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAGS", "Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;");
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo> (JNIEnv.GetStaticObjectField (class_ref, TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Inside SaveTo this member hides the enclosing class's class_ref. Every field and
			/// method ID in SaveTo is therefore looked up on the enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SaveTo); }
			}

			/// <summary>
			/// Internal, so managed callers get SaveTo instances only through the constant getters,
			/// ValueOf and Values.
			/// </summary>
			internal SaveTo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet.SaveTo']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;", "")]
			public static unsafe global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo ValueOf (string p0)
			{
				// The static valueOf ID is cached after its first lookup.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;");
				// The name is passed as a Java string local reference and freed in the finally
				// once valueOf has returned.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's valueOf matches the exact constant name and throws when nothing
					// matches. For example, "BOTH" resolves to the same constant as Both, while
					// "Both" fails.
					global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo __ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.eventbus.event']/class[@name='TuneSessionVariableToSet.SaveTo']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;", "")]
			public static unsafe global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo[] Values ()
			{
				// The static values ID is resolved once and reused.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/tune/ma/eventbus/event/TuneSessionVariableToSet$SaveTo;");
				try {
					// GetArray converts the returned Java array into a managed SaveTo[] with one
					// wrapper per constant, in Java declaration order. TransferLocalRef frees the
					// array's local reference.
					return (global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tune.MA.Eventbus.Event.TuneSessionVariableToSet.SaveTo));
				} finally {
				}
			}

		}

	}
}
