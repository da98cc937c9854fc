/*
 * Exposes a Java campaign object to managed code through JNI. Each member looks up the Java class,
 * constructor or method ID on first use and caches it in a static field. It then calls into the
 * Java object held in Handle and converts the returned strings, boxed integers and sets into
 * managed types. Every overridable member uses the same dispatch rule, based on whether the
 * runtime type is exactly TuneCampaign, and each has a static handler plus an n_ callback through
 * which Java can reach a managed subclass override. FromStorage is the only static Java call; it
 * returns a new wrapper built from a string argument.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Campaign.Model {
	/// <java-name>
	/// com/tune/ma/campaign/model/TuneCampaign
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/ma/campaign/model/TuneCampaign", DoNotGenerateAcw=true)]
	public class TuneCampaign : global::Java.Lang.Object {
		/// <java-name>
		/// TUNE_CAMPAIGN_IDENTIFIER
		/// </java-name>
		[Register ("TUNE_CAMPAIGN_IDENTIFIER")]
		public const string TuneCampaignIdentifier = (string) "TUNE_CAMPAIGN_ID";
		/// <java-name>
		/// TUNE_CAMPAIGN_VARIATION_IDENTIFIER
		/// </java-name>
		[Register ("TUNE_CAMPAIGN_VARIATION_IDENTIFIER")]
		public const string TuneCampaignVariationIdentifier = (string) "TUNE_CAMPAIGN_VARIATION_ID";

		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in on the first read of class_ref;
		/// later reads reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/campaign/model/TuneCampaign", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// targets. Every instance member compares GetType() with ThresholdType to choose between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (TuneCampaign);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected TuneCampaign (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the (String, String, Integer) constructor, used only when the object
		/// being built is exactly TuneCampaign.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/constructor[@name='TuneCampaign' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", "")]
		public unsafe TuneCampaign (string p0, string p1, global::Java.Lang.Integer p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, for example when Java created
			// the object and the runtime is activating its managed side. Creating a second Java
			// object would orphan the first, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that only this call needs; the finally
			// block releases them whether construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments are placed in the order of the Java signature: the two strings, then
				// the handle of the Integer.
				var __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A managed subclass has its own Java class, so the instance is created from the
				// runtime type and signature rather than from TuneCampaign's cached constructor
				// ID.
				if (GetType () != typeof (TuneCampaign)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split so that SetHandle ties the new
					// Java object to this instance before the Java constructor runs; any callback
					// made during construction can then find the managed peer.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused by every later construction of
				// the exact type.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_, __args);
			} finally {
				// Only the temporary local references are dropped here; if the Java object stored
				// the strings, it holds its own references to them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		/// <summary>
		/// cb_getCampaignId caches the delegate that GetGetCampaignIdHandler builds once;
		/// id_getCampaignId caches the Java method ID for the virtual call.
		/// </summary>
		static Delegate cb_getCampaignId;
		static IntPtr id_getCampaignId;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute of CampaignId; it is used when a
		/// managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetCampaignIdHandler ()
		{
			if (cb_getCampaignId == null)
				cb_getCampaignId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCampaignId);
			return cb_getCampaignId;
		}

		/// <summary>
		/// Java calls this for a managed subclass. DoNotTransfer leaves the caller's reference to
		/// native__this untouched, and the managed string is returned as a new local reference for
		/// Java to consume.
		/// </summary>
		static IntPtr n_GetCampaignId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Campaign.Model.TuneCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CampaignId);
		}
#pragma warning restore 0169

		/// <summary>
		/// TransferLocalRef lets GetString free the returned local reference once it has copied out
		/// the managed string.
		/// </summary>
		public virtual unsafe string CampaignId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='getCampaignId' and count(parameter)=0]"
			[Register ("getCampaignId", "()Ljava/lang/String;", "GetGetCampaignIdHandler")]
			get {
				if (id_getCampaignId == IntPtr.Zero)
					id_getCampaignId = JNIEnv.GetMethodID (class_ref, "getCampaignId", "()Ljava/lang/String;");
				// On the exact type a virtual call is enough. In a subclass, a virtual Java call
				// would come back through n_GetCampaignId into the managed override, so the base
				// Java method is called non-virtually; that method ID is looked up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCampaignId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCampaignId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasCampaignId;
		static IntPtr id_hasCampaignId;
#pragma warning disable 0169
		static Delegate GetHasCampaignIdHandler ()
		{
			if (cb_hasCampaignId == null)
				cb_hasCampaignId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCampaignId);
			return cb_hasCampaignId;
		}

		/// <summary>
		/// Forwards to the managed property, which may be a subclass override; a bool crosses JNI
		/// without any reference to manage.
		/// </summary>
		static bool n_HasCampaignId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Campaign.Model.TuneCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCampaignId;
		}
#pragma warning restore 0169

		public virtual unsafe bool HasCampaignId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='hasCampaignId' and count(parameter)=0]"
			[Register ("hasCampaignId", "()Z", "GetHasCampaignIdHandler")]
			get {
				if (id_hasCampaignId == IntPtr.Zero)
					id_hasCampaignId = JNIEnv.GetMethodID (class_ref, "hasCampaignId", "()Z");
				// The same exact-type or subclass split as CampaignId, here with a boolean JNI
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasCampaignId);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCampaignId", "()Z"));
			}
		}

		static Delegate cb_hasVariationId;
		static IntPtr id_hasVariationId;
#pragma warning disable 0169
		static Delegate GetHasVariationIdHandler ()
		{
			if (cb_hasVariationId == null)
				cb_hasVariationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasVariationId);
			return cb_hasVariationId;
		}

		static bool n_HasVariationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Campaign.Model.TuneCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasVariationId;
		}
#pragma warning restore 0169

		public virtual unsafe bool HasVariationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='hasVariationId' and count(parameter)=0]"
			[Register ("hasVariationId", "()Z", "GetHasVariationIdHandler")]
			get {
				if (id_hasVariationId == IntPtr.Zero)
					id_hasVariationId = JNIEnv.GetMethodID (class_ref, "hasVariationId", "()Z");
				// The same dispatch split, applied to the variation flag.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasVariationId);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasVariationId", "()Z"));
			}
		}

		static Delegate cb_getNumberOfSecondsToReportAnalytics;
		static IntPtr id_getNumberOfSecondsToReportAnalytics;
#pragma warning disable 0169
		static Delegate GetGetNumberOfSecondsToReportAnalyticsHandler ()
		{
			if (cb_getNumberOfSecondsToReportAnalytics == null)
				cb_getNumberOfSecondsToReportAnalytics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNumberOfSecondsToReportAnalytics);
			return cb_getNumberOfSecondsToReportAnalytics;
		}

		/// <summary>
		/// Turns the managed Integer wrapper back into a JNI local reference that Java receives as
		/// the return value.
		/// </summary>
		static IntPtr n_GetNumberOfSecondsToReportAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Campaign.Model.TuneCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NumberOfSecondsToReportAnalytics);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method returns a boxed Integer rather than an int, so the result is wrapped as
		/// Java.Lang.Integer; a null Java result comes back as null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer NumberOfSecondsToReportAnalytics {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='getNumberOfSecondsToReportAnalytics' and count(parameter)=0]"
			[Register ("getNumberOfSecondsToReportAnalytics", "()Ljava/lang/Integer;", "GetGetNumberOfSecondsToReportAnalyticsHandler")]
			get {
				if (id_getNumberOfSecondsToReportAnalytics == IntPtr.Zero)
					id_getNumberOfSecondsToReportAnalytics = JNIEnv.GetMethodID (class_ref, "getNumberOfSecondsToReportAnalytics", "()Ljava/lang/Integer;");
				// GetObject with TransferLocalRef gives the new wrapper ownership of the returned
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getNumberOfSecondsToReportAnalytics), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumberOfSecondsToReportAnalytics", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVariationId;
		static IntPtr id_getVariationId;
#pragma warning disable 0169
		static Delegate GetGetVariationIdHandler ()
		{
			if (cb_getVariationId == null)
				cb_getVariationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVariationId);
			return cb_getVariationId;
		}

		static IntPtr n_GetVariationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Campaign.Model.TuneCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted into a new Java string local reference for the
			// caller.
			return JNIEnv.NewString (__this.VariationId);
		}
#pragma warning restore 0169

		public virtual unsafe string VariationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='getVariationId' and count(parameter)=0]"
			[Register ("getVariationId", "()Ljava/lang/String;", "GetGetVariationIdHandler")]
			get {
				if (id_getVariationId == IntPtr.Zero)
					id_getVariationId = JNIEnv.GetMethodID (class_ref, "getVariationId", "()Ljava/lang/String;");
				// The same dispatch split as CampaignId; the returned string reference is freed
				// after conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVariationId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVariationId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FromStorage is a static Java method, so there is no subclass dispatch; it is always
		/// called through class_ref.
		/// </summary>
		static IntPtr id_fromStorage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='fromStorage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromStorage", "(Ljava/lang/String;)Lcom/tune/ma/campaign/model/TuneCampaign;", "")]
		public static unsafe global::Com.Tune.MA.Campaign.Model.TuneCampaign FromStorage (string p0)
		{
			if (id_fromStorage_Ljava_lang_String_ == IntPtr.Zero)
				id_fromStorage_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromStorage", "(Ljava/lang/String;)Lcom/tune/ma/campaign/model/TuneCampaign;");
			// The argument string is a local reference that is released in finally after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned object reference is handed to the new managed wrapper with
				// TransferLocalRef, so no separate delete is needed.
				global::Com.Tune.MA.Campaign.Model.TuneCampaign __ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromStorage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		static Delegate cb_markCampaignViewed;
		static IntPtr id_markCampaignViewed;
#pragma warning disable 0169
		static Delegate GetMarkCampaignViewedHandler ()
		{
			if (cb_markCampaignViewed == null)
				cb_markCampaignViewed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MarkCampaignViewed);
			return cb_markCampaignViewed;
		}

		/// <summary>
		/// Has no result to convert: it looks up the managed peer and runs its MarkCampaignViewed,
		/// which may be a subclass override.
		/// </summary>
		static void n_MarkCampaignViewed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Campaign.Model.TuneCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarkCampaignViewed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='markCampaignViewed' and count(parameter)=0]"
		[Register ("markCampaignViewed", "()V", "GetMarkCampaignViewedHandler")]
		public virtual unsafe void MarkCampaignViewed ()
		{
			if (id_markCampaignViewed == IntPtr.Zero)
				id_markCampaignViewed = JNIEnv.GetMethodID (class_ref, "markCampaignViewed", "()V");
			// Same dispatch rule as the properties: virtual on the exact type, non-virtual on the
			// Java base method for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_markCampaignViewed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markCampaignViewed", "()V"));
		}

		static Delegate cb_needToReportCampaignAnalytics;
		static IntPtr id_needToReportCampaignAnalytics;
#pragma warning disable 0169
		static Delegate GetNeedToReportCampaignAnalyticsHandler ()
		{
			if (cb_needToReportCampaignAnalytics == null)
				cb_needToReportCampaignAnalytics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedToReportCampaignAnalytics);
			return cb_needToReportCampaignAnalytics;
		}

		static bool n_NeedToReportCampaignAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Campaign.Model.TuneCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool result of the managed method, possibly a subclass override, is returned to
			// Java directly.
			return __this.NeedToReportCampaignAnalytics ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='needToReportCampaignAnalytics' and count(parameter)=0]"
		[Register ("needToReportCampaignAnalytics", "()Z", "GetNeedToReportCampaignAnalyticsHandler")]
		public virtual unsafe bool NeedToReportCampaignAnalytics ()
		{
			if (id_needToReportCampaignAnalytics == IntPtr.Zero)
				id_needToReportCampaignAnalytics = JNIEnv.GetMethodID (class_ref, "needToReportCampaignAnalytics", "()Z");
			// Virtual call on the exact type; a subclass calls the Java base method non-virtually,
			// with the method ID looked up on each call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_needToReportCampaignAnalytics);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "needToReportCampaignAnalytics", "()Z"));
		}

		static Delegate cb_toAnalyticVariables;
		static IntPtr id_toAnalyticVariables;
#pragma warning disable 0169
		static Delegate GetToAnalyticVariablesHandler ()
		{
			if (cb_toAnalyticVariables == null)
				cb_toAnalyticVariables = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToAnalyticVariables);
			return cb_toAnalyticVariables;
		}

		static IntPtr n_ToAnalyticVariables (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Campaign.Model.TuneCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet.ToLocalJniHandle turns the managed collection from the override into a Java
			// Set local reference for the caller.
			return JavaSet<Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable>.ToLocalJniHandle (__this.ToAnalyticVariables ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='toAnalyticVariables' and count(parameter)=0]"
		[Register ("toAnalyticVariables", "()Ljava/util/Set;", "GetToAnalyticVariablesHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> ToAnalyticVariables ()
		{
			if (id_toAnalyticVariables == IntPtr.Zero)
				id_toAnalyticVariables = JNIEnv.GetMethodID (class_ref, "toAnalyticVariables", "()Ljava/util/Set;");
			// The returned java.util.Set is wrapped as a managed ICollection of
			// TuneAnalyticsVariable, and the wrapper takes ownership of the local reference.
			if (GetType () == ThresholdType)
				return JavaSet<Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_toAnalyticVariables), JniHandleOwnership.TransferLocalRef);
			else
				return JavaSet<Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toAnalyticVariables", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toStorage;
		static IntPtr id_toStorage;
#pragma warning disable 0169
		static Delegate GetToStorageHandler ()
		{
			if (cb_toStorage == null)
				cb_toStorage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToStorage);
			return cb_toStorage;
		}

		static IntPtr n_ToStorage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Campaign.Model.TuneCampaign __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Campaign.Model.TuneCampaign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result of ToStorage, possibly an override, to Java as a new
			// string reference.
			return JNIEnv.NewString (__this.ToStorage ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.campaign.model']/class[@name='TuneCampaign']/method[@name='toStorage' and count(parameter)=0]"
		[Register ("toStorage", "()Ljava/lang/String;", "GetToStorageHandler")]
		public virtual unsafe string ToStorage ()
		{
			if (id_toStorage == IntPtr.Zero)
				id_toStorage = JNIEnv.GetMethodID (class_ref, "toStorage", "()Ljava/lang/String;");
			// Same dispatch split as the other members; the returned string reference is freed
			// after GetString copies it.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toStorage), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toStorage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
