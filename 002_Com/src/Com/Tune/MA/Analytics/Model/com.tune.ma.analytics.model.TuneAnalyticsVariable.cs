/*
 * Exposes a Java analytics-variable class and its nested builder to C# through JNI on Android.
 * Members look up Java method IDs on first use and cache them in static fields, pack arguments
 * into a stack-allocated JValue array, call into Java, and wrap each returned reference as a
 * managed object or string. Virtual members choose between two dispatch paths. When the instance
 * is exactly the bound type, they make a plain virtual call. When it is a managed subclass, they
 * make a nonvirtual call to this class's Java code, so a C# override reached from Java through an
 * n_ callback does not loop back into itself. Callback delegates are built lazily and kept in cb_
 * fields. Java strings created for arguments are deleted in finally blocks once the call has
 * returned.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Analytics.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']"
	[global::Android.Runtime.Register("com/tune/ma/analytics/model/TuneAnalyticsVariable", DoNotGenerateAcw=true)]
	public class TuneAnalyticsVariable : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the global reference to the Java class after FindClass has resolved it;
		/// IntPtr.Zero means it has not been looked up yet. The new modifier hides the member of
		/// the same name on Java.Lang.Object, so this class keeps its own cache, separate from its
		/// base and from the nested builder.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first read and returns the cached handle after that. Every
		/// method ID lookup and every static call in the outer class goes through this property, so
		/// each of them depends on the Java class being loadable.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The JNI class name uses slashes between package parts. The nested builder
				// further down uses a dollar sign between the outer and inner class names.
				return JNIEnv.FindClass ("com/tune/ma/analytics/model/TuneAnalyticsVariable", ref java_class_handle);
			}
		}

		/// <summary>
		/// The nonvirtual calls below use this Java class when the managed object is a subclass.
		/// Those calls run this class's own Java implementation rather than whatever override the
		/// object's Java class has.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each virtual member compares GetType() with this value. Equality means no managed
		/// subclass is involved, so the ordinary virtual JNI call is used. For a C# subclass
		/// GetType() differs, and the nonvirtual path is taken instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TuneAnalyticsVariable); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses it
		/// when a Java reference comes back into managed code. The transfer argument says whether
		/// the new wrapper takes over the reference it is given.
		/// </summary>
		protected TuneAnalyticsVariable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI constructor ID for the (String, Date) overload. Only the exact-type path
		/// further down reads it, and IntPtr.Zero means it has not been resolved yet.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_Date_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Date;)V", "")]
		public unsafe TuneAnalyticsVariable (string p0, global::Java.Util.Date p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists, for example because
			// Java created it and the runtime is now building its managed peer. Returning early
			// keeps a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates a JNI local reference to a new Java string holding p0. The finally
			// block deletes it on every exit, because the Java constructor only needs it for the
			// duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The stackalloc block lives only for this frame, which is enough because both
				// creation calls read it before returning. Slot order must match the JNI signature
				// string, with the String first and the Date second, since JNI reads the slots by
				// position.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The Date goes in by its Java handle, so the same Java object is passed on and
				// nothing is converted on the managed side.
				__args [1] = new JValue (p1);
				// A managed subclass has its own Java class, so the object is created from
				// GetType() and the signature string, letting the runtime find that class's
				// constructor. The cached ID below belongs to this class alone and would not fit a
				// subclass.
				if (GetType () != typeof (TuneAnalyticsVariable)) {
					// StartCreateInstance allocates the Java object without running its
					// constructor. SetHandle with TransferLocalRef then makes the peer take
					// ownership of that new local reference as its handle.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/Date;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance then runs the Java constructor on an object whose
					// handle is already set. If that constructor calls back into managed
					// overrides, those calls find this peer instead of creating another one.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/Date;)V", __args);
					// Returning here stops the base-class path below from creating a second Java
					// object for the same peer.
					return;
				}

				// The constructor ID is resolved once and then cached. If two threads race here,
				// each stores the same ID, so the later write changes nothing.
				if (id_ctor_Ljava_lang_String_Ljava_util_Date_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/Date;)V");
				// This is the same two-step creation as the subclass path, but it uses this
				// class's reference and the cached ID instead of the type and the signature text.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_Date_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The constructor runs only after SetHandle, so Handle is valid for any callback
				// made during Java construction.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_Date_, __args);
			} finally {
				// Runs on every exit, including an exception thrown by the Java constructor, so
				// the string's local reference does not outlive the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached constructor ID for the (String, TuneLocation) overload. It is filled on the first
		/// construction of the exact type.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_tune_TuneLocation_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tune.TuneLocation']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/tune/TuneLocation;)V", "")]
		public unsafe TuneAnalyticsVariable (string p0, global::Com.Tune.TuneLocation p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the name needs converting. The location is already a Java object and goes in by
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A null location becomes a zero handle, which the Java constructor receives as
				// null. How that is treated is up to the Java side.
				__args [1] = new JValue (p1);
				// This is the same subclass test as in the Date overload. A C# subclass is created
				// through its own Java class and signature.
				if (GetType () != typeof (TuneAnalyticsVariable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/tune/TuneLocation;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/tune/TuneLocation;)V", __args);
					return;
				}

				// This ID is separate from the Date overload's, because JNI identifies
				// constructors by their full signature.
				if (id_ctor_Ljava_lang_String_Lcom_tune_TuneLocation_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_tune_TuneLocation_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/tune/TuneLocation;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_tune_TuneLocation_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_tune_TuneLocation_, __args);
			} finally {
				// Only the name string has a local reference created here, so it is the only one
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the three-argument overload, which takes two strings and a variable type.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tune.ma.analytics.model.TuneVariableType']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/analytics/model/TuneVariableType;)V", "")]
		public unsafe TuneAnalyticsVariable (string p0, string p1, global::Com.Tune.MA.Analytics.Model.TuneVariableType p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the try block, and the finally block
			// deletes both of them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots in signature order: name, value string and type. Changing the order
				// without changing the signature would hand Java arguments of the wrong type.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The type argument is a Java object passed by its handle.
				__args [2] = new JValue (p2);
				// A managed subclass is created from its own Java class, as in the overloads
				// above.
				if (GetType () != typeof (TuneAnalyticsVariable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/analytics/model/TuneVariableType;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/analytics/model/TuneVariableType;)V", __args);
					return;
				}

				// Resolved once against class_ref with the full three-parameter signature.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/analytics/model/TuneVariableType;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_, __args);
			} finally {
				// The two string references are deleted one by one. The third argument is left
				// alone, because its handle belongs to the wrapper passed in and not to this call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the five-argument overload. The trailing Z in its signature stands for the
		/// Java boolean.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_Lcom_tune_ma_analytics_model_TuneHashType_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tune.ma.analytics.model.TuneVariableType'] and parameter[4][@type='com.tune.ma.analytics.model.TuneHashType'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/analytics/model/TuneVariableType;Lcom/tune/ma/analytics/model/TuneHashType;Z)V", "")]
		public unsafe TuneAnalyticsVariable (string p0, string p1, global::Com.Tune.MA.Analytics.Model.TuneVariableType p2, global::Com.Tune.MA.Analytics.Model.TuneHashType p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Five slots: name, value, type, hash type and the boolean flag. They must stay in
				// exactly the order of the signature, because JNI reads them by position.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The bool is stored as a JNI boolean value. No local reference is involved, so
				// only the two strings are cleaned up in the finally block.
				__args [4] = new JValue (p4);
				// A subclass is created through GetType() with the same five-part signature.
				if (GetType () != typeof (TuneAnalyticsVariable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/analytics/model/TuneVariableType;Lcom/tune/ma/analytics/model/TuneHashType;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/analytics/model/TuneVariableType;Lcom/tune/ma/analytics/model/TuneHashType;Z)V", __args);
					return;
				}

				// The ID is cached on the first exact-type construction and reused by every later
				// one.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_Lcom_tune_ma_analytics_model_TuneHashType_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_Lcom_tune_ma_analytics_model_TuneHashType_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/ma/analytics/model/TuneVariableType;Lcom/tune/ma/analytics/model/TuneHashType;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_Lcom_tune_ma_analytics_model_TuneHashType_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_tune_ma_analytics_model_TuneVariableType_Lcom_tune_ma_analytics_model_TuneHashType_Z, __args);
			} finally {
				// Frees the name and value strings. The three other arguments were passed by value
				// or by a handle owned elsewhere.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the overload that takes another instance of this same Java class.
		/// </summary>
		static IntPtr id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=1 and parameter[1][@type='com.tune.ma.analytics.model.TuneAnalyticsVariable']]"
		[Register (".ctor", "(Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;)V", "")]
		public unsafe TuneAnalyticsVariable (global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No string is converted here, so there is no local reference to free and no
			// try/finally. The only argument is the other instance's handle.
			JValue* __args = stackalloc JValue [1];
			// The handle of p0 is read at this moment. The Java constructor receives the very Java
			// object that p0 wraps, and any copying of its contents happens on the Java side.
			__args [0] = new JValue (p0);
			// A managed subclass is created through its own Java class, as in every constructor of
			// this class.
			if (GetType () != typeof (TuneAnalyticsVariable)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;)V", __args);
				return;
			}

			// Resolved against class_ref with a parameter of this class's own type.
			if (id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_ == IntPtr.Zero)
				id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_, __args);
		}

		/// <summary>
		/// A call such as new TuneAnalyticsVariable("n", null) does not compile. The null second
		/// argument converts equally well to string, Date and TuneLocation among the two-argument
		/// overloads, so cast the null to choose one.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TuneAnalyticsVariable (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are strings, so both need a Java string and a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The second slot holds the value as a Java string. Any interpretation of that
				// text happens in Java.
				__args [1] = new JValue (native_p1);
				// The subclass path passes the same two-string signature by text.
				if (GetType () != typeof (TuneAnalyticsVariable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// Cached ID for the two-string constructor, separate from the three- and
				// five-argument string overloads.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both local references are released whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the (String, boolean) overload.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe TuneAnalyticsVariable (string p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A C# bool maps to the Java boolean of the Z signature. Nothing converts it to a
				// string on the managed side.
				__args [1] = new JValue (p1);
				// A managed subclass is created through its own Java class.
				if (GetType () != typeof (TuneAnalyticsVariable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Z)V", __args);
					return;
				}

				// Resolved once with the (String, boolean) signature.
				if (id_ctor_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// These overloads differ only in the type of the second parameter, so C# picks one by
		/// static type. For example, 5 picks this int version, 5.0 the double one and 5f the float
		/// one. A long argument goes to the float version, because float is a better conversion
		/// target than double.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe TuneAnalyticsVariable (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int is passed as a 32-bit Java int, which has the same size and range as a
				// C# int.
				__args [1] = new JValue (p1);
				if (GetType () != typeof (TuneAnalyticsVariable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}

				// Cached ID for the int overload, resolved on the first exact-type construction.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the (String, double) overload.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register (".ctor", "(Ljava/lang/String;D)V", "")]
		public unsafe TuneAnalyticsVariable (string p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A double is passed unchanged as a 64-bit Java double.
				__args [1] = new JValue (p1);
				if (GetType () != typeof (TuneAnalyticsVariable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;D)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;D)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_D == IntPtr.Zero)
					id_ctor_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;D)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_D, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the (String, float) overload.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_F;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/constructor[@name='TuneAnalyticsVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register (".ctor", "(Ljava/lang/String;F)V", "")]
		public unsafe TuneAnalyticsVariable (string p0, float p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A float is passed as a 32-bit Java float. A double must be cast to float to
				// reach this overload, and the cast can lose precision; for example, 0.1 becomes
				// about 0.100000001.
				__args [1] = new JValue (p1);
				if (GetType () != typeof (TuneAnalyticsVariable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;F)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;F)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_F == IntPtr.Zero)
					id_ctor_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;F)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_F, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_F, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getHashType;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by name when a managed subclass overrides HashType, so that
		/// Java's getHashType can be bound to n_GetHashType. JNINativeWrapper wraps the callback so
		/// that a managed exception does not pass raw into native code.
		/// </summary>
		static Delegate GetGetHashTypeHandler ()
		{
			// If two threads race here, each may build a delegate. The last write wins, and either
			// delegate works.
			if (cb_getHashType == null)
				cb_getHashType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHashType);
			return cb_getHashType;
		}

		/// <summary>
		/// Entry point from Java. Java still owns native__this, hence DoNotTransfer. The property
		/// is read through a virtual call, so a C# override supplies the answer.
		/// </summary>
		static IntPtr n_GetHashType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference for Java to consume. A null result
			// goes back as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.HashType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getHashType. Only the exact-type branch uses it.
		/// </summary>
		static IntPtr id_getHashType;
		/// <summary>
		/// Reads the hash type from the Java object. The result is wrapped with TransferLocalRef,
		/// so the new wrapper owns the returned local reference.
		/// </summary>
		public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneHashType HashType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='getHashType' and count(parameter)=0]"
			[Register ("getHashType", "()Lcom/tune/ma/analytics/model/TuneHashType;", "GetGetHashTypeHandler")]
			get {
				// Resolved even when the nonvirtual path is taken, so the cache is filled either
				// way.
				if (id_getHashType == IntPtr.Zero)
					id_getHashType = JNIEnv.GetMethodID (class_ref, "getHashType", "()Lcom/tune/ma/analytics/model/TuneHashType;");
				// For the exact type, this is a virtual JNI call, which still reaches an override
				// in a Java subclass. Otherwise the object is a managed subclass, and a nonvirtual
				// call on ThresholdClass runs this class's Java code directly. A virtual call
				// there would re-enter the C# override through n_GetHashType and recurse. The
				// nonvirtual method ID is looked up on every call and not cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneHashType> (JNIEnv.CallObjectMethod (Handle, id_getHashType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneHashType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHashType", "()Lcom/tune/ma/analytics/model/TuneHashType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getName. GetGetNameHandler builds it on demand.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// After the first call this returns the same delegate every time.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Name. The override's string is turned
		/// into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a local reference that Java receives as the return value. Nothing
			// here deletes it, because ownership passes to the Java caller.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		/// <summary>
		/// Converts the Java string to a managed string. TransferLocalRef releases the local
		/// reference once the text has been copied.
		/// </summary>
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Uses the same dispatch choice as HashType. The nonvirtual branch avoids
				// re-entering a C# override of Name.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for the boolean getter. Its delegate type returns bool directly, because
		/// a Java boolean needs no reference handling.
		/// </summary>
		static Delegate cb_getShouldAutoHash;
#pragma warning disable 0169
		static Delegate GetGetShouldAutoHashHandler ()
		{
			if (cb_getShouldAutoHash == null)
				cb_getShouldAutoHash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShouldAutoHash);
			return cb_getShouldAutoHash;
		}

		/// <summary>
		/// Returns the managed flag as a plain value, so no reference is created or freed.
		/// </summary>
		static bool n_GetShouldAutoHash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAutoHash;
		}
#pragma warning restore 0169

		static IntPtr id_getShouldAutoHash;
		/// <summary>
		/// Boolean getters use CallBooleanMethod, so the result needs no wrapping and there is no
		/// reference to own.
		/// </summary>
		public virtual unsafe bool ShouldAutoHash {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='getShouldAutoHash' and count(parameter)=0]"
			[Register ("getShouldAutoHash", "()Z", "GetGetShouldAutoHashHandler")]
			get {
				if (id_getShouldAutoHash == IntPtr.Zero)
					id_getShouldAutoHash = JNIEnv.GetMethodID (class_ref, "getShouldAutoHash", "()Z");
				// A managed subclass takes the nonvirtual branch, and the Java implementation of
				// this class answers.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getShouldAutoHash);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShouldAutoHash", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for getType, filled by GetGetTypeHandler when first requested.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Despite its name, this is the JNI callback for Java's getType. It is unrelated to
		/// object.GetType(), which the property below still uses for its dispatch test.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's variable-type wrapper goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		/// <summary>
		/// Wraps the variable-type object returned by Java's getType. Inside this getter, GetType()
		/// still means the runtime-type check, not this property.
		/// </summary>
		public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneVariableType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/tune/ma/analytics/model/TuneVariableType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/tune/ma/analytics/model/TuneVariableType;");
				// Exact type gets a virtual call; a subclass gets the nonvirtual call on
				// ThresholdClass, with the ID looked up each time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneVariableType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneVariableType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/tune/ma/analytics/model/TuneVariableType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getValue.
		/// </summary>
		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Java receives a new string built from the override's Value.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Value);
		}
#pragma warning restore 0169

		static IntPtr id_getValue;
		/// <summary>
		/// Value always comes back as a managed string, because the Java getter is declared to
		/// return String. A null Java string yields null.
		/// </summary>
		public virtual unsafe string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				// Uses the same exact-type versus subclass dispatch rule as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static Builder factory. It is resolved with GetStaticMethodID because
		/// no instance is involved.
		/// </summary>
		static IntPtr id_Builder_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Builder", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "")]
		public static unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder Builder (string p0)
		{
			// Static methods have no subclass dispatch, so there is no ThresholdType check.
			if (id_Builder_Ljava_lang_String_ == IntPtr.Zero)
				id_Builder_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "Builder", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticObjectMethod runs against class_ref. The returned builder is wrapped
				// with TransferLocalRef, so the new wrapper owns that reference. Wrapping finishes
				// before the finally block frees the name string.
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_Builder_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the static cleanVariableName. The method forwards the string to Java and
		/// returns Java's result as a new managed string.
		/// </summary>
		static IntPtr id_cleanVariableName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='cleanVariableName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cleanVariableName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CleanVariableName (string p0)
		{
			if (id_cleanVariableName_Ljava_lang_String_ == IntPtr.Zero)
				id_cleanVariableName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cleanVariableName", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetString copies the result and releases its local reference. A null result
				// gives null.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_cleanVariableName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the static dateToString. The Date is already a Java object, so nothing
		/// needs converting or cleaning up, and the method has no try/finally.
		/// </summary>
		static IntPtr id_dateToString_Ljava_util_Date_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='dateToString' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateToString", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateToString (global::Java.Util.Date p0)
		{
			if (id_dateToString_Ljava_util_Date_ == IntPtr.Zero)
				id_dateToString_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "dateToString", "(Ljava/util/Date;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result's local reference is consumed by GetString with TransferLocalRef.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_dateToString_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback cache for didHaveValueManuallySet.
		/// </summary>
		static Delegate cb_didHaveValueManuallySet;
#pragma warning disable 0169
		static Delegate GetDidHaveValueManuallySetHandler ()
		{
			if (cb_didHaveValueManuallySet == null)
				cb_didHaveValueManuallySet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DidHaveValueManuallySet);
			return cb_didHaveValueManuallySet;
		}

		/// <summary>
		/// Java callback that asks the managed override and returns its bool as a JNI boolean.
		/// </summary>
		static bool n_DidHaveValueManuallySet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DidHaveValueManuallySet ();
		}
#pragma warning restore 0169

		static IntPtr id_didHaveValueManuallySet;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='didHaveValueManuallySet' and count(parameter)=0]"
		[Register ("didHaveValueManuallySet", "()Z", "GetDidHaveValueManuallySetHandler")]
		public virtual unsafe bool DidHaveValueManuallySet ()
		{
			// Cached on the first exact-type call.
			if (id_didHaveValueManuallySet == IntPtr.Zero)
				id_didHaveValueManuallySet = JNIEnv.GetMethodID (class_ref, "didHaveValueManuallySet", "()Z");
			// This member is a plain method rather than a property, so a subclass overrides it as
			// a C# method. The dispatch rule is the same as for the properties above.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_didHaveValueManuallySet);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didHaveValueManuallySet", "()Z"));
		}

		/// <summary>
		/// Cached ID for the static fromJson factory, which takes JSON text and returns a wrapped
		/// instance.
		/// </summary>
		static IntPtr id_fromJson_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;", "")]
		public static unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable FromJson (string p0)
		{
			if (id_fromJson_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJson_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject wraps the returned reference and takes ownership of it with
				// TransferLocalRef. A null Java result becomes null.
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable __ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the static geolocationToString.
		/// </summary>
		static IntPtr id_geolocationToString_Lcom_tune_TuneLocation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='geolocationToString' and count(parameter)=1 and parameter[1][@type='com.tune.TuneLocation']]"
		[Register ("geolocationToString", "(Lcom/tune/TuneLocation;)Ljava/lang/String;", "")]
		public static unsafe string GeolocationToString (global::Com.Tune.TuneLocation p0)
		{
			if (id_geolocationToString_Lcom_tune_TuneLocation_ == IntPtr.Zero)
				id_geolocationToString_Lcom_tune_TuneLocation_ = JNIEnv.GetStaticMethodID (class_ref, "geolocationToString", "(Lcom/tune/TuneLocation;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The location is passed by handle, so there is no managed string to free.
			__args [0] = new JValue (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_geolocationToString_Lcom_tune_TuneLocation_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static stringToDate. Its signature runs the opposite way to
		/// DateToString: a String in, a Date out.
		/// </summary>
		static IntPtr id_stringToDate_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='stringToDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date StringToDate (string p0)
		{
			if (id_stringToDate_Ljava_lang_String_ == IntPtr.Zero)
				id_stringToDate_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringToDate", "(Ljava/lang/String;)Ljava/util/Date;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Date comes back as a Java.Util.Date wrapper that owns the returned
				// reference.
				global::Java.Util.Date __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringToDate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the static stringToGeolocation, which takes a String and returns a
		/// TuneLocation.
		/// </summary>
		static IntPtr id_stringToGeolocation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='stringToGeolocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToGeolocation", "(Ljava/lang/String;)Lcom/tune/TuneLocation;", "")]
		public static unsafe global::Com.Tune.TuneLocation StringToGeolocation (string p0)
		{
			if (id_stringToGeolocation_Ljava_lang_String_ == IntPtr.Zero)
				id_stringToGeolocation_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringToGeolocation", "(Ljava/lang/String;)Lcom/tune/TuneLocation;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The location wrapper takes over the local reference Java returned.
				global::Com.Tune.TuneLocation __ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneLocation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringToGeolocation_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for toJsonForLocalStorage.
		/// </summary>
		static Delegate cb_toJsonForLocalStorage;
#pragma warning disable 0169
		static Delegate GetToJsonForLocalStorageHandler ()
		{
			if (cb_toJsonForLocalStorage == null)
				cb_toJsonForLocalStorage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonForLocalStorage);
			return cb_toJsonForLocalStorage;
		}

		/// <summary>
		/// Returns the override's JSONObject to Java as a new local reference.
		/// </summary>
		static IntPtr n_ToJsonForLocalStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJsonForLocalStorage ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toJsonForLocalStorage.
		/// </summary>
		static IntPtr id_toJsonForLocalStorage;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='toJsonForLocalStorage' and count(parameter)=0]"
		[Register ("toJsonForLocalStorage", "()Lorg/json/JSONObject;", "GetToJsonForLocalStorageHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJsonForLocalStorage ()
		{
			if (id_toJsonForLocalStorage == IntPtr.Zero)
				id_toJsonForLocalStorage = JNIEnv.GetMethodID (class_ref, "toJsonForLocalStorage", "()Lorg/json/JSONObject;");
			// Exact type makes a virtual call; a managed subclass calls this class's Java
			// implementation directly.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_toJsonForLocalStorage), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJsonForLocalStorage", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for toListOfJsonObjectsForDispatch.
		/// </summary>
		static Delegate cb_toListOfJsonObjectsForDispatch;
#pragma warning disable 0169
		static Delegate GetToListOfJsonObjectsForDispatchHandler ()
		{
			if (cb_toListOfJsonObjectsForDispatch == null)
				cb_toListOfJsonObjectsForDispatch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToListOfJsonObjectsForDispatch);
			return cb_toListOfJsonObjectsForDispatch;
		}

		/// <summary>
		/// The override returns a managed IList. JavaList&lt;JSONObject&gt;.ToLocalJniHandle turns
		/// it into a java.util.List handle that Java can use.
		/// </summary>
		static IntPtr n_ToListOfJsonObjectsForDispatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.ToLocalJniHandle (__this.ToListOfJsonObjectsForDispatch ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; the Java signature declares a raw java.util.List.
		/// </summary>
		static IntPtr id_toListOfJsonObjectsForDispatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='toListOfJsonObjectsForDispatch' and count(parameter)=0]"
		[Register ("toListOfJsonObjectsForDispatch", "()Ljava/util/List;", "GetToListOfJsonObjectsForDispatchHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Json.JSONObject> ToListOfJsonObjectsForDispatch ()
		{
			if (id_toListOfJsonObjectsForDispatch == IntPtr.Zero)
				id_toListOfJsonObjectsForDispatch = JNIEnv.GetMethodID (class_ref, "toListOfJsonObjectsForDispatch", "()Ljava/util/List;");
			// FromJniHandle wraps the java.util.List in a JavaList<JSONObject>. Element access
			// then goes through JNI to the underlying Java list.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_toListOfJsonObjectsForDispatch), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toListOfJsonObjectsForDispatch", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the static validateName. The method hands the string to Java and returns
		/// the boolean it gets back.
		/// </summary>
		static IntPtr id_validateName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='validateName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("validateName", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool ValidateName (string p0)
		{
			if (id_validateName_Ljava_lang_String_ == IntPtr.Zero)
				id_validateName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "validateName", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A boolean result needs no wrapping, so the argument string is the only cleanup.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_validateName_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the static validateVersion, which follows the same pattern as
		/// ValidateName.
		/// </summary>
		static IntPtr id_validateVersion_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/method[@name='validateVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("validateVersion", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool ValidateVersion (string p0)
		{
			if (id_validateVersion_Ljava_lang_String_ == IntPtr.Zero)
				id_validateVersion_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "validateVersion", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The boolean is returned as-is, and the finally block still frees the argument
				// string.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_validateVersion_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/field[@name='HASH']"
		[Register ("HASH")]
		public const string Hash = (string) "hash";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/field[@name='IOS_BOOLEAN_FALSE']"
		[Register ("IOS_BOOLEAN_FALSE")]
		public const string IosBooleanFalse = (string) "NO";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable']/field[@name='IOS_BOOLEAN_TRUE']"
		[Register ("IOS_BOOLEAN_TRUE")]
		public const string IosBooleanTrue = (string) "YES";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']"
		[global::Android.Runtime.Register ("com/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder", DoNotGenerateAcw=true)]
		public class TuneAnalyticsVariableBuilder : global::Java.Lang.Object
		{
			/// <summary>
			/// Class handle cache for the nested builder. It is kept apart from the outer class's
			/// cache, so this class_ref resolves the builder's own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every ID lookup in the builder goes through this property rather than the outer
			/// class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// A nested Java class is named in JNI with a dollar sign between the outer and
					// inner names.
					return JNIEnv.FindClass ("com/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder", ref java_class_handle);
				}
			}

			/// <summary>
			/// The builder's ThresholdClass and ThresholdType drive the same dispatch choice as in
			/// the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TuneAnalyticsVariable.TuneAnalyticsVariableBuilder); }
			}

			/// <summary>
			/// Wraps an existing builder, for example when Builder or a With method returns one
			/// from Java.
			/// </summary>
			protected TuneAnalyticsVariableBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached constructor ID for the builder's single-string constructor.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/constructor[@name='TuneAnalyticsVariableBuilder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe TuneAnalyticsVariableBuilder (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A managed subclass of the builder is created through its own Java class, as
					// in the outer constructors.
					if (GetType () != typeof (TuneAnalyticsVariableBuilder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					// Resolved once against the builder's class_ref.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					// Frees the local reference to the name string on every exit.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java callback for an overridden Build. The finished object goes back as a new local
			/// reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for build. A typical chain is
			/// Builder(name).WithValue(3).WithType(type).Build(), where each With call returns a
			/// builder wrapper for the next step.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;", "GetBuildHandler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;");
				// Build returns the finished outer-class object, wrapped with TransferLocalRef.
				// The exact-type versus subclass dispatch applies here as elsewhere.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback cache for withHash.
			/// </summary>
			static Delegate cb_withHash_Lcom_tune_ma_analytics_model_TuneHashType_;
#pragma warning disable 0169
			static Delegate GetWithHash_Lcom_tune_ma_analytics_model_TuneHashType_Handler ()
			{
				if (cb_withHash_Lcom_tune_ma_analytics_model_TuneHashType_ == null)
					cb_withHash_Lcom_tune_ma_analytics_model_TuneHashType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithHash_Lcom_tune_ma_analytics_model_TuneHashType_);
				return cb_withHash_Lcom_tune_ma_analytics_model_TuneHashType_;
			}

			/// <summary>
			/// Java callback with an object argument. Java owns both the builder and hash-type
			/// references, so both are wrapped with DoNotTransfer. The builder the override returns
			/// goes back as a new local reference.
			/// </summary>
			static IntPtr n_WithHash_Lcom_tune_ma_analytics_model_TuneHashType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tune.MA.Analytics.Model.TuneHashType p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneHashType> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithHash (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for withHash.
			/// </summary>
			static IntPtr id_withHash_Lcom_tune_ma_analytics_model_TuneHashType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withHash' and count(parameter)=1 and parameter[1][@type='com.tune.ma.analytics.model.TuneHashType']]"
			[Register ("withHash", "(Lcom/tune/ma/analytics/model/TuneHashType;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithHash_Lcom_tune_ma_analytics_model_TuneHashType_Handler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithHash (global::Com.Tune.MA.Analytics.Model.TuneHashType p0)
			{
				if (id_withHash_Lcom_tune_ma_analytics_model_TuneHashType_ == IntPtr.Zero)
					id_withHash_Lcom_tune_ma_analytics_model_TuneHashType_ = JNIEnv.GetMethodID (class_ref, "withHash", "(Lcom/tune/ma/analytics/model/TuneHashType;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				// The hash type is passed by handle in a one-slot argument block.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// __ret is assigned in both branches and returned after them. The result matches
				// the direct returns used by the primitive With methods.
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __ret;
				// A managed subclass takes the nonvirtual branch, so a C# override of WithHash is
				// not re-entered from Java.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withHash_Lcom_tune_ma_analytics_model_TuneHashType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withHash", "(Lcom/tune/ma/analytics/model/TuneHashType;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback cache for withShouldAutoHash.
			/// </summary>
			static Delegate cb_withShouldAutoHash_Z;
#pragma warning disable 0169
			static Delegate GetWithShouldAutoHash_ZHandler ()
			{
				if (cb_withShouldAutoHash_Z == null)
					cb_withShouldAutoHash_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithShouldAutoHash_Z);
				return cb_withShouldAutoHash_Z;
			}

			/// <summary>
			/// The boolean argument arrives already converted, so only the builder needs wrapping.
			/// </summary>
			static IntPtr n_WithShouldAutoHash_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithShouldAutoHash (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withShouldAutoHash_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withShouldAutoHash' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withShouldAutoHash", "(Z)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithShouldAutoHash_ZHandler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithShouldAutoHash (bool p0)
			{
				// Cached method ID for withShouldAutoHash.
				if (id_withShouldAutoHash_Z == IntPtr.Zero)
					id_withShouldAutoHash_Z = JNIEnv.GetMethodID (class_ref, "withShouldAutoHash", "(Z)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				// The flag goes in as a JNI boolean.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withShouldAutoHash_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withShouldAutoHash", "(Z)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback cache for withType.
			/// </summary>
			static Delegate cb_withType_Lcom_tune_ma_analytics_model_TuneVariableType_;
#pragma warning disable 0169
			static Delegate GetWithType_Lcom_tune_ma_analytics_model_TuneVariableType_Handler ()
			{
				if (cb_withType_Lcom_tune_ma_analytics_model_TuneVariableType_ == null)
					cb_withType_Lcom_tune_ma_analytics_model_TuneVariableType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithType_Lcom_tune_ma_analytics_model_TuneVariableType_);
				return cb_withType_Lcom_tune_ma_analytics_model_TuneVariableType_;
			}

			/// <summary>
			/// Java owns the type argument's reference, so it is wrapped with DoNotTransfer before
			/// the override is called.
			/// </summary>
			static IntPtr n_WithType_Lcom_tune_ma_analytics_model_TuneVariableType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tune.MA.Analytics.Model.TuneVariableType p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneVariableType> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithType (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for withType.
			/// </summary>
			static IntPtr id_withType_Lcom_tune_ma_analytics_model_TuneVariableType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withType' and count(parameter)=1 and parameter[1][@type='com.tune.ma.analytics.model.TuneVariableType']]"
			[Register ("withType", "(Lcom/tune/ma/analytics/model/TuneVariableType;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithType_Lcom_tune_ma_analytics_model_TuneVariableType_Handler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithType (global::Com.Tune.MA.Analytics.Model.TuneVariableType p0)
			{
				if (id_withType_Lcom_tune_ma_analytics_model_TuneVariableType_ == IntPtr.Zero)
					id_withType_Lcom_tune_ma_analytics_model_TuneVariableType_ = JNIEnv.GetMethodID (class_ref, "withType", "(Lcom/tune/ma/analytics/model/TuneVariableType;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				// The type is passed by handle. A null type gives a zero handle, which Java sees
				// as null.
				__args [0] = new JValue (p0);
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withType_Lcom_tune_ma_analytics_model_TuneVariableType_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withType", "(Lcom/tune/ma/analytics/model/TuneVariableType;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Each WithValue overload has its own delegate cache, named after its Java parameter
			/// type, because Java treats the overloads as distinct methods.
			/// </summary>
			static Delegate cb_withValue_Z;
#pragma warning disable 0169
			static Delegate GetWithValue_ZHandler ()
			{
				if (cb_withValue_Z == null)
					cb_withValue_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithValue_Z);
				return cb_withValue_Z;
			}

			/// <summary>
			/// The Java boolean arrives as a C# bool, and the virtual call reaches the bool
			/// overload of WithValue.
			/// </summary>
			static IntPtr n_WithValue_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithValue (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the boolean WithValue.
			/// </summary>
			static IntPtr id_withValue_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withValue", "(Z)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithValue_ZHandler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithValue (bool p0)
			{
				if (id_withValue_Z == IntPtr.Zero)
					id_withValue_Z = JNIEnv.GetMethodID (class_ref, "withValue", "(Z)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The exact type makes a virtual call; a managed subclass calls this class's Java
				// implementation directly.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withValue_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withValue", "(Z)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback cache for the TuneLocation overload of WithValue.
			/// </summary>
			static Delegate cb_withValue_Lcom_tune_TuneLocation_;
#pragma warning disable 0169
			static Delegate GetWithValue_Lcom_tune_TuneLocation_Handler ()
			{
				if (cb_withValue_Lcom_tune_TuneLocation_ == null)
					cb_withValue_Lcom_tune_TuneLocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithValue_Lcom_tune_TuneLocation_);
				return cb_withValue_Lcom_tune_TuneLocation_;
			}

			/// <summary>
			/// The location reference is owned by Java and is wrapped without taking ownership.
			/// </summary>
			static IntPtr n_WithValue_Lcom_tune_TuneLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Tune.TuneLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithValue (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the TuneLocation overload.
			/// </summary>
			static IntPtr id_withValue_Lcom_tune_TuneLocation_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withValue' and count(parameter)=1 and parameter[1][@type='com.tune.TuneLocation']]"
			[Register ("withValue", "(Lcom/tune/TuneLocation;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithValue_Lcom_tune_TuneLocation_Handler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithValue (global::Com.Tune.TuneLocation p0)
			{
				if (id_withValue_Lcom_tune_TuneLocation_ == IntPtr.Zero)
					id_withValue_Lcom_tune_TuneLocation_ = JNIEnv.GetMethodID (class_ref, "withValue", "(Lcom/tune/TuneLocation;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				// The location is passed by its Java handle.
				__args [0] = new JValue (p0);
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withValue_Lcom_tune_TuneLocation_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withValue", "(Lcom/tune/TuneLocation;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback cache for the double overload of WithValue.
			/// </summary>
			static Delegate cb_withValue_D;
#pragma warning disable 0169
			static Delegate GetWithValue_DHandler ()
			{
				if (cb_withValue_D == null)
					cb_withValue_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithValue_D);
				return cb_withValue_D;
			}

			/// <summary>
			/// The double arrives by value, and only the builder reference needs wrapping.
			/// </summary>
			static IntPtr n_WithValue_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithValue (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// WithValue overloads are chosen by static type, like the constructors. For example,
			/// 2.5 calls this double version, 2.5f the float one and 2 the int one.
			/// </summary>
			static IntPtr id_withValue_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withValue' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withValue", "(D)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithValue_DHandler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithValue (double p0)
			{
				if (id_withValue_D == IntPtr.Zero)
					id_withValue_D = JNIEnv.GetMethodID (class_ref, "withValue", "(D)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				// The value is passed unchanged as a Java double.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withValue_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withValue", "(D)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback cache for the float overload of WithValue.
			/// </summary>
			static Delegate cb_withValue_F;
#pragma warning disable 0169
			static Delegate GetWithValue_FHandler ()
			{
				if (cb_withValue_F == null)
					cb_withValue_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_WithValue_F);
				return cb_withValue_F;
			}

			static IntPtr n_WithValue_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithValue (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the float overload; passing a double here needs an explicit cast.
			/// </summary>
			static IntPtr id_withValue_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withValue' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("withValue", "(F)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithValue_FHandler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithValue (float p0)
			{
				if (id_withValue_F == IntPtr.Zero)
					id_withValue_F = JNIEnv.GetMethodID (class_ref, "withValue", "(F)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				// The value is passed as a 32-bit Java float.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withValue_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withValue", "(F)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback cache for the int overload of WithValue.
			/// </summary>
			static Delegate cb_withValue_I;
#pragma warning disable 0169
			static Delegate GetWithValue_IHandler ()
			{
				if (cb_withValue_I == null)
					cb_withValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithValue_I);
				return cb_withValue_I;
			}

			static IntPtr n_WithValue_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithValue (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the int overload.
			/// </summary>
			static IntPtr id_withValue_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withValue", "(I)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithValue_IHandler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithValue (int p0)
			{
				if (id_withValue_I == IntPtr.Zero)
					id_withValue_I = JNIEnv.GetMethodID (class_ref, "withValue", "(I)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				// The int is passed unchanged as a Java int.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withValue_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withValue", "(I)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback cache for the String overload of WithValue.
			/// </summary>
			static Delegate cb_withValue_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithValue_Ljava_lang_String_Handler ()
			{
				if (cb_withValue_Ljava_lang_String_ == null)
					cb_withValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithValue_Ljava_lang_String_);
				return cb_withValue_Ljava_lang_String_;
			}

			/// <summary>
			/// Java still owns the string argument, so GetString copies it with DoNotTransfer and
			/// leaves the reference untouched.
			/// </summary>
			static IntPtr n_WithValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithValue (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the String overload.
			/// </summary>
			static IntPtr id_withValue_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withValue", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithValue_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithValue (string p0)
			{
				if (id_withValue_Ljava_lang_String_ == IntPtr.Zero)
					id_withValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withValue", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				// Among the With methods, only this String overload creates a local reference,
				// which is why it alone has a try/finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withValue", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the string's local reference after the builder has been wrapped.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for the Date overload of WithValue.
			/// </summary>
			static Delegate cb_withValue_Ljava_util_Date_;
#pragma warning disable 0169
			static Delegate GetWithValue_Ljava_util_Date_Handler ()
			{
				if (cb_withValue_Ljava_util_Date_ == null)
					cb_withValue_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithValue_Ljava_util_Date_);
				return cb_withValue_Ljava_util_Date_;
			}

			/// <summary>
			/// The Date reference is owned by Java and is wrapped without taking ownership.
			/// </summary>
			static IntPtr n_WithValue_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithValue (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the Date overload.
			/// </summary>
			static IntPtr id_withValue_Ljava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withValue' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("withValue", "(Ljava/util/Date;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithValue_Ljava_util_Date_Handler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithValue (global::Java.Util.Date p0)
			{
				if (id_withValue_Ljava_util_Date_ == IntPtr.Zero)
					id_withValue_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "withValue", "(Ljava/util/Date;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				// The Date is passed by its Java handle and is not converted.
				__args [0] = new JValue (p0);
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withValue_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withValue", "(Ljava/util/Date;)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback cache for withValueManuallySet.
			/// </summary>
			static Delegate cb_withValueManuallySet_Z;
#pragma warning disable 0169
			static Delegate GetWithValueManuallySet_ZHandler ()
			{
				if (cb_withValueManuallySet_Z == null)
					cb_withValueManuallySet_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithValueManuallySet_Z);
				return cb_withValueManuallySet_Z;
			}

			/// <summary>
			/// Passes the boolean straight to the managed override and returns the resulting
			/// builder to Java.
			/// </summary>
			static IntPtr n_WithValueManuallySet_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithValueManuallySet (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for withValueManuallySet, which takes a Java boolean and returns the
			/// builder.
			/// </summary>
			static IntPtr id_withValueManuallySet_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics.model']/class[@name='TuneAnalyticsVariable.TuneAnalyticsVariableBuilder']/method[@name='withValueManuallySet' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withValueManuallySet", "(Z)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;", "GetWithValueManuallySet_ZHandler")]
			public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder WithValueManuallySet (bool p0)
			{
				if (id_withValueManuallySet_Z == IntPtr.Zero)
					id_withValueManuallySet_Z = JNIEnv.GetMethodID (class_ref, "withValueManuallySet", "(Z)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Uses the same exact-type versus subclass dispatch as every other virtual member
				// here. The boolean needs no cleanup.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallObjectMethod (Handle, id_withValueManuallySet_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable.TuneAnalyticsVariableBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withValueManuallySet", "(Z)Lcom/tune/ma/analytics/model/TuneAnalyticsVariable$TuneAnalyticsVariableBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
