/*
 * Wraps a Java object built from a TuneAnalyticsVariable, letting managed code create it and read
 * the variable back through JNI. The constructor passes the variable wrapper's handle to the Java
 * constructor, so no temporary references need freeing. The Variable getter calls Java's
 * getVariable and wraps the result as a managed TuneAnalyticsVariable. The class reference and
 * method IDs are resolved lazily into static fields. A static delegate lets Java calls of
 * getVariable reach a managed override, which the getter avoids re-entering by calling subclasses
 * nonvirtually.
 */
using System;
using Android.Runtime;
using Com.Tune.MA.Eventbus.Event.Userprofile;
using Java.Interop;

namespace Com.Tune.MA.Eventbus.Event.Userprofile {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.eventbus.event.userprofile']/class[@name='TuneUpdateUserProfile']"
	[global::Android.Runtime.Register ("com/tune/ma/eventbus/event/userprofile/TuneUpdateUserProfile", DoNotGenerateAcw=true)]
	public class TuneUpdateUserProfile : global::Java.Lang.Object {
		/// <summary>
		/// Zero until FindClass first resolves the class. The stored reference is reused after
		/// that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/eventbus/event/userprofile/TuneUpdateUserProfile", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneUpdateUserProfile); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. transfer controls whether the wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected TuneUpdateUserProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.eventbus.event.userprofile']/class[@name='TuneUpdateUserProfile']/constructor[@name='TuneUpdateUserProfile' and count(parameter)=1 and parameter[1][@type='com.tune.ma.analytics.model.TuneAnalyticsVariable']]"
		[Register (".ctor", "(Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;)V", "")]
		public unsafe TuneUpdateUserProfile (global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java is activating an existing peer, so no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The argument contributes its existing Java handle rather than a new local
				// reference. That is why the finally below has nothing to release.
				__args [0] = new JValue (p0);
				// A managed subclass is instantiated through its own Java peer type so Java can
				// dispatch into its overrides. Otherwise the cached constructor ID is used.
				if (GetType () != typeof (TuneUpdateUserProfile)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;)V", __args);
					return;
				}

				// The constructor ID for the single-argument signature is looked up once and
				// cached.
				if (id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_ == IntPtr.Zero)
					id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tune_ma_analytics_model_TuneAnalyticsVariable_, __args);
			} finally {
			}
		}

		static Delegate cb_getVariable;
#pragma warning disable 0169
		/// <summary>
		/// The delegate named in the Register attribute on Variable, created once. It routes Java
		/// calls of getVariable on managed subclasses to n_GetVariable.
		/// </summary>
		static Delegate GetGetVariableHandler ()
		{
			if (cb_getVariable == null)
				cb_getVariable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVariable);
			return cb_getVariable;
		}

		static IntPtr n_GetVariable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Eventbus.Event.Userprofile.TuneUpdateUserProfile __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.Userprofile.TuneUpdateUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the override's result.
			return JNIEnv.ToLocalJniHandle (__this.Variable);
		}
#pragma warning restore 0169

		static IntPtr id_getVariable;
		public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable Variable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.eventbus.event.userprofile']/class[@name='TuneUpdateUserProfile']/method[@name='getVariable' and count(parameter)=0]"
			[Register ("getVariable", "()Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;", "GetGetVariableHandler")]
			get {
				if (id_getVariable == IntPtr.Zero)
					id_getVariable = JNIEnv.GetMethodID (class_ref, "getVariable", "()Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;");
				try {
					// GetObject wraps the returned reference and takes ownership of it through
					// TransferLocalRef. A subclass calls getVariable nonvirtually, so a base call
					// from its override reaches the Java method instead of looping back.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (JNIEnv.CallObjectMethod  (Handle, id_getVariable), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVariable", "()Lcom/tune/ma/analytics/model/TuneAnalyticsVariable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
