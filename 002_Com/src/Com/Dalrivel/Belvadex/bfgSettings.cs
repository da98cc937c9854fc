/*
 * Exposes a Java settings class to managed code through JNI. The string constants are the keys
 * that callers pass to the typed Get and Set wrappers. The static wrappers forward calls for
 * reading values, loading and writing, and JSON conversion to the Java static methods. Each
 * wrapper resolves the class through class_ref and caches its method ID in a static field on first
 * use, so only the first call pays for the lookup. Managed strings become Java local references
 * that are deleted in finally blocks. The three virtual instance methods have n_ callbacks through
 * which Java calls can reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex
{
	/// <summary>
	/// Managed binding for the Java class com/dalrivel/belvadex/bfgSettings. DoNotGenerateAcw means
	/// no Java wrapper is generated for this type, so the Java class must already exist in the app.
	/// Renaming the path in the Register string breaks every lookup through class_ref.
	/// </summary>
	[global::Android.Runtime.Register("com/dalrivel/belvadex/bfgSettings", DoNotGenerateAcw = true)]
	public class BfgSettings : global::Java.Lang.Object
	{
		/// <summary>
		/// Each constant pairs a Java field name, given in the RegisterAttribute, with the key text
		/// that callers pass as the first argument of Get, GetString, Set and the other accessors.
		/// They are C# const values, so their text is copied into every assembly that uses them,
		/// and changing one means rebuilding those callers too.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("BFGPROMODASHBOARD_SETTING_ENABLED")]
		public const string BfgpromodashboardSettingEnabled = "dashboard_active";

		[global::Android.Runtime.RegisterAttribute("BFGPROMODASHBOARD_SETTING_LAST_SHOWN_DTM")]
		public const string BfgpromodashboardSettingLastShownDtm = "dashboard_last_shown_dtm";

		[global::Android.Runtime.RegisterAttribute("BFGPROMODASHBOARD_SETTING_TIMEOUT")]
		public const string BfgpromodashboardSettingTimeout = "dashboard_timeout";

		[global::Android.Runtime.RegisterAttribute("BFGPROMODASHBOARD_SETTING_TRIGGER_COUNTDOWN")]
		public const string BfgpromodashboardSettingTriggerCountdown = "dashboard_show_after_this_many_runs";

		[global::Android.Runtime.RegisterAttribute("BFGSETTING_AMZN_USERID")]
		public const string BfgsettingAmznUserid = "iap_amzn_user_id";

		[global::Android.Runtime.RegisterAttribute("BFGSETTING_NEWSLETTER_SENT")]
		public const string BfgsettingNewsletterSent = "newsletter_subscribed";

		[global::Android.Runtime.RegisterAttribute("BFG_DEFERRED_DEEP_LINK")]
		public const string BfgDeferredDeepLink = "bfg_deferred_deep_link";

		[global::Android.Runtime.RegisterAttribute("BFG_OVERRIDE_APP_NAME")]
		public const string BfgOverrideAppName = "bfg_override_app_name";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_AAID")]
		public const string BfgSettingAaid = "AmazonAdvertisingID";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_AAID_ENABLED")]
		public const string BfgSettingAaidEnabled = "amazonAdvertisingEnabled";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_APP_ID")]
		public const string BfgSettingAppId = "app_store_id";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_APP_STORE")]
		public const string BfgSettingAppStore = "app_store";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_BFGUDID")]
		public const string BfgSettingBfgudid = "BFGUDID";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_CRASH_ANALYTICS")]
		public const string BfgSettingCrashAnalytics = "crashanalytics";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_DEBUG_APP_STORE")]
		public const string BfgSettingDebugAppStore = "purchaseDebugMode";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_DEFAULT_IAP_APPID")]
		public const string BfgSettingDefaultIapAppid = "iap_default_product_id";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_GAID")]
		public const string BfgSettingGaid = "GoogleAdvertisingID";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_GAID_ENABLED")]
		public const string BfgSettingGaidEnabled = "googleAdvertisingEnabled";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_GAME_SERVICE_IDENTIFIER")]
		public const string BfgSettingGameServiceIdentifier = "game_service_identifier";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_GAME_SERVICE_TOKEN")]
		public const string BfgSettingGameServiceToken = "game_service_token";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_GAME_SERVICE_TOKEN_ENVIRONMENT")]
		public const string BfgSettingGameServiceTokenEnvironment = "game_service_token_environment";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_GDN")]
		public const string BfgSettingGdn = "bfg_gdn";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_GDN_TIMEOUT")]
		public const string BfgSettingGdnTimeout = "gdnt";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_HASOFFERS")]
		public const string BfgSettingHasoffers = "hasoffers";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_JAILED_SKUS")]
		public const string BfgSettingJailedSkus = "jailed_skus";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_KOCHAVA")]
		public const string BfgSettingKochava = "kochava";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_KOCHAVA_APP_ID")]
		public const string BfgSettingKochavaAppId = "app_id";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_KOCHAVA_DEBUG")]
		public const string BfgSettingKochavaDebug = "debug";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_KONTAGENT")]
		public const string BfgSettingKontagent = "kontagent";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_LOCAL_NOTIFICATION_SEQUENCE_ID")]
		public const string BfgSettingLocalNotificationSequenceId = "local_notification_sequence_id";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_LOCAL_NOTIFICATION_SET")]
		public const string BfgSettingLocalNotificationSet = "local_notification_set";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_MESSAGE_ENV")]
		public const string BfgSettingMessageEnv = "message_env";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_MOBILE_SERVICE_DBG")]
		public const string BfgSettingMobileServiceDbg = "mts_serverdomain";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_NOTIFICATION_PROMPTS")]
		public const string BfgSettingNotificationPrompts = "notification";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_PLACEMENT_DEBUG_MODE")]
		public const string BfgSettingPlacementDebugMode = "placementDebugMode";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_PLAYHAVEN")]
		public const string BfgSettingPlayhaven = "playhaven";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_RATING_ENABLED")]
		public const string BfgSettingRatingEnabled = "ratings_prompt";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_RATING_URL")]
		public const string BfgSettingRatingUrl = "rating_url";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_RATING_USED")]
		public const string BfgSettingRatingUsed = "rating_happened";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_RAVE")]
		public const string BfgSettingRave = "rave";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_REPORTING_PERCENTAGE")]
		public const string BfgSettingReportingPercentage = "reportingPercentage";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_REPORTING_PRICE_OVERRIDE")]
		public const string BfgSettingReportingPriceOverride = "reporting_price_override";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_REVIEW_URL")]
		public const string BfgSettingReviewUrl = "review_url";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_SESSION_ENDTIME")]
		public const string BfgSettingSessionEndtime = "session_endtime";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_SESSION_ID")]
		public const string BfgSettingSessionId = "session_id";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_SESSION_PLAYTIME")]
		public const string BfgSettingSessionPlaytime = "game_playtime";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_SESSION_STARTTIME")]
		public const string BfgSettingSessionStarttime = "session_starttime";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_STORE_KEY")]
		public const string BfgSettingStoreKey = "android_store_key";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_TIME_MANAGER_DELTA_IN_MILLISECONDS")]
		public const string BfgSettingTimeManagerDeltaInMilliseconds = "time_manager_delta";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_UID")]
		public const string BfgSettingUid = "UID";

		[global::Android.Runtime.RegisterAttribute("BFG_SETTING_VMODE")]
		public const string BfgSettingVmode = "vmode";

		/// <summary>
		/// This constant's value is identical to its registered Java field name, unlike the other
		/// keys.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_BFGSETTING_CHANGED")]
		public const string NotificationBfgsettingChanged = "NOTIFICATION_BFGSETTING_CHANGED";

		/// <summary>
		/// Holds the class reference that FindClass stores through the ref argument. It is zero
		/// until class_ref is first read, and after that the stored value is reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static and instance wrapper below resolves its method IDs against this reference.
		/// </summary>
		internal static IntPtr class_ref
		{
			// Passing java_class_handle by ref lets FindClass fill the cache once and return the
			// cached handle on later reads.
			get { return JNIEnv.FindClass("com/dalrivel/belvadex/bfgSettings", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and any managed
		/// subclass. The instance wrappers compare GetType() with ThresholdType to choose between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(BfgSettings); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, for example when
		/// GetObject&lt;BfgSettings&gt; is called in the n_ callbacks. The transfer argument says
		/// whether the new wrapper takes ownership of javaReference.
		/// </summary>
		protected BfgSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the JNI ID of the no-argument Java constructor, which is only needed when the
		/// exact BfgSettings type is created.
		/// </summary>
		static IntPtr id_ctor;
		[Register(".ctor", "()V", "")]
		public BfgSettings() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached to this object, the constructor returns here so that
			// no second Java object is created for it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer type, so the instance is created from
			// GetType() instead of from class_ref. Creating it from class_ref would produce a
			// plain bfgSettings object that has no link to the subclass's overrides.
			if (GetType() != typeof(BfgSettings)) {
				// Creation is split into two steps. StartCreateInstance allocates the object and
				// SetHandle attaches it with ownership of the local reference, and only then does
				// FinishCreateInstance run the Java constructor, so the managed peer already has
				// its handle while that constructor runs.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			// This is the same two-step sequence as above, but it uses the cached constructor ID
			// on the bound class itself.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
		}

		static IntPtr id_destroy;
		[Register("destroy", "()V", "")]
		public static void Destroy()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetStaticMethodID(class_ref, "destroy", "()V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_destroy);
		}

		static IntPtr id_get_Ljava_lang_String_;
		[Register("get", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object Get(string p0)
		{
			// The method ID is looked up once and then read from the static field on every later
			// call, which is the pattern every wrapper in this class follows.
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "get", "(Ljava/lang/String;)Ljava/lang/Object;");
			// The managed key becomes a Java string local reference, which must be released in the
			// finally block below.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// With TransferLocalRef, the returned wrapper takes over the local reference that
				// the call returned. A null Java result comes back as null rather than as a
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallStaticObjectMethod(class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the key reference in finally releases it even when the Java call
				// throws. Without this, repeated calls from a long-running native thread could
				// fill the JNI local reference table.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_get_Ljava_lang_String_Ljava_lang_Object_;
		[Register("get", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object Get(string p0, global::Java.Lang.Object p1)
		{
			if (id_get_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_get_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "get", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallStaticObjectMethod(class_ref, id_get_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_getBoolean_Ljava_lang_String_Z;
		[Register("getBoolean", "(Ljava/lang/String;Z)Z", "")]
		public static unsafe bool GetBoolean(string p0, bool p1)
		{
			if (id_getBoolean_Ljava_lang_String_Z == IntPtr.Zero)
				id_getBoolean_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID(class_ref, "getBoolean", "(Ljava/lang/String;Z)Z");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				return JNIEnv.CallStaticBooleanMethod(class_ref, id_getBoolean_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_getDictionaryArray_Ljava_lang_String_Ljava_util_Vector_;
		[Register("getDictionaryArray", "(Ljava/lang/String;Ljava/util/Vector;)Ljava/util/Vector;", "")]
		public static unsafe global::Java.Util.Vector GetDictionaryArray(string p0, global::Java.Util.Vector p1)
		{
			if (id_getDictionaryArray_Ljava_lang_String_Ljava_util_Vector_ == IntPtr.Zero)
				id_getDictionaryArray_Ljava_lang_String_Ljava_util_Vector_ = JNIEnv.GetStaticMethodID(class_ref, "getDictionaryArray", "(Ljava/lang/String;Ljava/util/Vector;)Ljava/util/Vector;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Vector>(JNIEnv.CallStaticObjectMethod(class_ref, id_getDictionaryArray_Ljava_lang_String_Ljava_util_Vector_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_getDouble_Ljava_lang_String_D;
		[Register("getDouble", "(Ljava/lang/String;D)D", "")]
		public static unsafe double GetDouble(string p0, double p1)
		{
			if (id_getDouble_Ljava_lang_String_D == IntPtr.Zero)
				id_getDouble_Ljava_lang_String_D = JNIEnv.GetStaticMethodID(class_ref, "getDouble", "(Ljava/lang/String;D)D");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				return JNIEnv.CallStaticDoubleMethod(class_ref, id_getDouble_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_getInteger_Ljava_lang_String_I;
		[Register("getInteger", "(Ljava/lang/String;I)I", "")]
		public static unsafe int GetInteger(string p0, int p1)
		{
			if (id_getInteger_Ljava_lang_String_I == IntPtr.Zero)
				id_getInteger_Ljava_lang_String_I = JNIEnv.GetStaticMethodID(class_ref, "getInteger", "(Ljava/lang/String;I)I");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				return JNIEnv.CallStaticIntMethod(class_ref, id_getInteger_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_getLong_Ljava_lang_String_J;
		[Register("getLong", "(Ljava/lang/String;J)J", "")]
		public static unsafe long GetLong(string p0, long p1)
		{
			if (id_getLong_Ljava_lang_String_J == IntPtr.Zero)
				id_getLong_Ljava_lang_String_J = JNIEnv.GetStaticMethodID(class_ref, "getLong", "(Ljava/lang/String;J)J");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				return JNIEnv.CallStaticLongMethod(class_ref, id_getLong_Ljava_lang_String_J, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_getString_Ljava_lang_String_Ljava_lang_String_;
		[Register("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetString(string p0, string p1)
		{
			if (id_getString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(native_p1);
				// JNIEnv.GetString with TransferLocalRef copies the Java string into a managed
				// string and releases the returned local reference.
				return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getString_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		static IntPtr id_getStringVector_Ljava_lang_String_Ljava_util_Vector_;
		[Register("getStringVector", "(Ljava/lang/String;Ljava/util/Vector;)Ljava/util/Vector;", "")]
		public static unsafe global::Java.Util.Vector GetStringVector(string p0, global::Java.Util.Vector p1)
		{
			if (id_getStringVector_Ljava_lang_String_Ljava_util_Vector_ == IntPtr.Zero)
				id_getStringVector_Ljava_lang_String_Ljava_util_Vector_ = JNIEnv.GetStaticMethodID(class_ref, "getStringVector", "(Ljava/lang/String;Ljava/util/Vector;)Ljava/util/Vector;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Vector>(JNIEnv.CallStaticObjectMethod(class_ref, id_getStringVector_Ljava_lang_String_Ljava_util_Vector_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_initialize;
		[Register("initialize", "()V", "")]
		public static void Initialize()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetStaticMethodID(class_ref, "initialize", "()V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_initialize);
		}

		static IntPtr id_initializeWithContext_Landroid_content_Context_;
		[Register("initializeWithContext", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitializeWithContext(global::Android.Content.Context p0)
		{
			if (id_initializeWithContext_Landroid_content_Context_ == IntPtr.Zero)
				id_initializeWithContext_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "initializeWithContext", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallStaticVoidMethod(class_ref, id_initializeWithContext_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// The delegate is created on first request and kept in a static field. Keeping it there
		/// keeps it reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_loadDefaults_Ljava_lang_String_;
		/// <summary>
		/// The Register attribute on LoadDefaults names this method. The runtime calls it to get
		/// the native entry point when a managed subclass overrides LoadDefaults.
		/// </summary>
		static Delegate GetLoadDefaults_Ljava_lang_String_Handler()
		{
			if (cb_loadDefaults_Ljava_lang_String_ == null)
				cb_loadDefaults_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_LoadDefaults_Ljava_lang_String_);
			return cb_loadDefaults_Ljava_lang_String_;
		}

		/// <summary>
		/// This method is the entry point for Java calls to loadDefaults on a managed subclass. It
		/// converts the JNI arguments and makes a virtual call, so the subclass's override runs.
		/// </summary>
		static void n_LoadDefaults_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the this-reference and the string reference belong to
			// the calling JNI frame, and the wrapper must not delete them.
			BfgSettings __this = global::Java.Lang.Object.GetObject<BfgSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadDefaults(p0);
		}

		static IntPtr id_loadDefaults_Ljava_lang_String_;
		[Register("loadDefaults", "(Ljava/lang/String;)V", "GetLoadDefaults_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadDefaults(string p0)
		{
			if (id_loadDefaults_Ljava_lang_String_ == IntPtr.Zero)
				id_loadDefaults_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "loadDefaults", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// For an exact BfgSettings object a normal virtual call is enough. For a managed
				// subclass, a virtual call would go back to Java, reach the override through
				// n_LoadDefaults and repeat, so base.LoadDefaults calls from an override use a
				// non-virtual call to run the Java implementation.
				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_loadDefaults_Ljava_lang_String_, __args);
					return;
				}
				// The method ID for the non-virtual call is looked up against ThresholdClass on
				// every call and is not cached.
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadDefaults", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_loadSettingsFromFile_Ljava_lang_String_;
		[Register("loadSettingsFromFile", "(Ljava/lang/String;)V", "")]
		public static unsafe void LoadSettingsFromFile(string p0)
		{
			if (id_loadSettingsFromFile_Ljava_lang_String_ == IntPtr.Zero)
				id_loadSettingsFromFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "loadSettingsFromFile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				JNIEnv.CallStaticVoidMethod(class_ref, id_loadSettingsFromFile_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate cb_notificationResignation_Lcom_dalrivel_belvadex_NSNotification_;
		/// <summary>
		/// This handler works like the LoadDefaults handler. It is named in the Register attribute
		/// of NotificationResignation and is used when a subclass overrides that method.
		/// </summary>
		static Delegate GetNotificationResignation_Lcom_dalrivel_belvadex_NSNotification_Handler()
		{
			if (cb_notificationResignation_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notificationResignation_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_NotificationResignation_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notificationResignation_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Both the this-reference and the argument are wrapped with DoNotTransfer, because the
		/// Java caller still owns those references.
		/// </summary>
		static void n_NotificationResignation_Lcom_dalrivel_belvadex_NSNotification_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BfgSettings __this = global::Java.Lang.Object.GetObject<BfgSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NSNotification p0 = global::Java.Lang.Object.GetObject<NSNotification>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotificationResignation(p0);
		}

		static IntPtr id_notificationResignation_Lcom_dalrivel_belvadex_NSNotification_;
		[Register("notificationResignation", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotificationResignation_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void NotificationResignation(NSNotification p0)
		{
			if (id_notificationResignation_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notificationResignation_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID(class_ref, "notificationResignation", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_notificationResignation_Lcom_dalrivel_belvadex_NSNotification_, __args);
				return;
			}
			// Like the LoadDefaults wrapper, this looks up the method ID on ThresholdClass each
			// time and calls the Java implementation directly.
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notificationResignation", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		static IntPtr id_readFromJSON_Ljava_lang_String_Ljava_util_Hashtable_;
		[Register("readFromJSON", "(Ljava/lang/String;Ljava/util/Hashtable;)Ljava/util/Hashtable;", "")]
		public static unsafe global::Java.Util.Hashtable ReadFromJSON(string p0, global::Java.Util.Hashtable p1)
		{
			if (id_readFromJSON_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_readFromJSON_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetStaticMethodID(class_ref, "readFromJSON", "(Ljava/lang/String;Ljava/util/Hashtable;)Ljava/util/Hashtable;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable>(JNIEnv.CallStaticObjectMethod(class_ref, id_readFromJSON_Ljava_lang_String_Ljava_util_Hashtable_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// The delegate type has only the JNIEnv and this-pointer parameters, because saveToFile
		/// takes no arguments.
		/// </summary>
		static Delegate cb_saveToFile;
		static Delegate GetSaveToFileHandler()
		{
			if (cb_saveToFile == null)
				cb_saveToFile = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SaveToFile);
			return cb_saveToFile;
		}

		/// <summary>
		/// This callback lets Java calls to saveToFile reach a managed override.
		/// </summary>
		static void n_SaveToFile(IntPtr jnienv, IntPtr native__this)
		{
			BfgSettings __this = global::Java.Lang.Object.GetObject<BfgSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveToFile();
		}

		static IntPtr id_saveToFile;
		[Register("saveToFile", "()V", "GetSaveToFileHandler")]
		public virtual void SaveToFile()
		{
			if (id_saveToFile == IntPtr.Zero)
				id_saveToFile = JNIEnv.GetMethodID(class_ref, "saveToFile", "()V");
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_saveToFile);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "saveToFile", "()V"));
		}

		static IntPtr id_set_Ljava_lang_String_Ljava_lang_Object_;
		[Register("set", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void Set(string p0, global::Java.Lang.Object p1)
		{
			if (id_set_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_set_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "set", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				JNIEnv.CallStaticVoidMethod(class_ref, id_set_Ljava_lang_String_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_write;
		[Register("write", "()V", "")]
		public static void Write()
		{
			if (id_write == IntPtr.Zero)
				id_write = JNIEnv.GetStaticMethodID(class_ref, "write", "()V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_write);
		}

		static IntPtr id_writeToJSON_Ljava_util_Hashtable_;
		[Register("writeToJSON", "(Ljava/util/Hashtable;)Ljava/lang/String;", "")]
		public static unsafe string WriteToJSON(global::Java.Util.Hashtable p0)
		{
			if (id_writeToJSON_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_writeToJSON_Ljava_util_Hashtable_ = JNIEnv.GetStaticMethodID(class_ref, "writeToJSON", "(Ljava/util/Hashtable;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_writeToJSON_Ljava_util_Hashtable_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
