/*
 * Binds the Java class com/renratec/sdk/Renratec and its nested enums CBFramework and CBMediation
 * so that C# code can call them through JNI. Every member follows one path: resolve the Java class
 * handle through class_ref, look up a field or method ID on first use and cache it in a static
 * IntPtr, convert arguments to JValue, make the JNI call, and wrap the Java result as a managed
 * value. Almost all members are static and target the class itself, so callers never need a
 * Renratec instance. String arguments are created as JNI local references and released in finally
 * blocks after the call returns. The two enums use the same pattern but resolve their own nested
 * Java classes.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.App;
using Android.Content;

namespace Com.Renratec.Sdk {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from generating a Java callable wrapper, because the
	/// Java class already exists in the bound library. The registered name must match the Java
	/// class path exactly, or FindClass and every lookup that depends on it will fail.
	/// </summary>
	[Register("com/renratec/sdk/Renratec", DoNotGenerateAcw=true)]
	public sealed class Renratec : Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java static boolean field isFirstHardBootup. IntPtr.Zero
		/// means it has not been looked up yet, and the first access of either accessor fills it
		/// in.
		/// </summary>
		static IntPtr isFirstHardBootup_jfieldId;

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, for example the
		/// result of A(). The transfer flag says whether the wrapper takes over the given
		/// reference. Being internal, it cannot be called from outside this assembly.
		/// </summary>
		internal Renratec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the class reference that FindClass caches here. Later calls reuse it instead of
		/// searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The first read looks up com/renratec/sdk/Renratec and stores the handle in
		/// java_class_handle. Every later read returns the cached handle. Each static ID lookup and
		/// call below goes through this property, so the class is resolved lazily on first use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renratec/sdk/Renratec", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the bound Java class to the Java.Lang.Object base. The base uses it, together
		/// with ThresholdType, to decide how calls on a wrapper are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the managed type that binds the Java class. Because
		/// the class is sealed, a wrapper's runtime type is always Renratec.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (Renratec); }
		}

		/// <summary>
		/// Reads and writes the Java static field directly rather than calling a Java getter or
		/// setter. The "Z" descriptor marks a Java boolean, so a field of any other type would make
		/// the ID lookup fail.
		/// </summary>
		[Register ("isFirstHardBootup")]
		public static bool IsFirstHardBootup {
			get {
				if (isFirstHardBootup_jfieldId == IntPtr.Zero)
					isFirstHardBootup_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isFirstHardBootup", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, isFirstHardBootup_jfieldId);
			}
			// Writes the boolean straight into the Java static field. Any Java logic that normally
			// runs around changing this value is bypassed.
			set {
				if (isFirstHardBootup_jfieldId == IntPtr.Zero)
					isFirstHardBootup_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isFirstHardBootup", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, isFirstHardBootup_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr id_getAutoCacheAds;
		/// <summary>
		/// Exposed as a read-only property, with writes going through the separate SetAutoCacheAds
		/// method. This mirrors the Java getter and setter pair: "()Z" takes no arguments and
		/// returns a boolean.
		/// </summary>
		public static bool AutoCacheAds {
			[Register ("getAutoCacheAds", "()Z", "GetGetAutoCacheAdsHandler")]
			get {
				if (id_getAutoCacheAds == IntPtr.Zero)
					id_getAutoCacheAds = JNIEnv.GetStaticMethodID (class_ref, "getAutoCacheAds", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_getAutoCacheAds);
				} finally {
				}
			}
		}

		static IntPtr id_setAutoCacheAds_Z;
		/// <summary>
		/// Looks up the Java static method setAutoCacheAds, which takes one boolean and returns
		/// void ("(Z)V"), and caches its method ID in id_setAutoCacheAds_Z on the first call.
		/// </summary>
		[Register ("setAutoCacheAds", "(Z)V", "")]
		public static void SetAutoCacheAds (bool autoCacheAds)
		{
			if (id_setAutoCacheAds_Z == IntPtr.Zero)
				id_setAutoCacheAds_Z = JNIEnv.GetStaticMethodID (class_ref, "setAutoCacheAds", "(Z)V");
			try {
				// JValue carries the C# bool as a JNI boolean argument. No local reference is
				// created here, so nothing has to be released afterwards.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAutoCacheAds_Z, new JValue (autoCacheAds));
			} finally {
			}
		}

		static IntPtr id_getCustomId;
		/// <summary>
		/// Calls the Java static getCustomId and converts the returned Java string into a .NET
		/// string.
		/// </summary>
		public static string CustomId {
			[Register ("getCustomId", "()Ljava/lang/String;", "GetGetCustomIdHandler")]
			get {
				if (id_getCustomId == IntPtr.Zero)
					id_getCustomId = JNIEnv.GetStaticMethodID (class_ref, "getCustomId", "()Ljava/lang/String;");
				try {
					// TransferLocalRef hands the returned local reference to GetString, which
					// releases it after copying the characters. Without that, each read would
					// leave one local reference alive until the thread returned to Java.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCustomId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setCustomId_Ljava_lang_String_;
		/// <summary>
		/// Passes a .NET string to the Java static setCustomId. The Java string is a temporary
		/// local reference whose lifetime ends in the finally block.
		/// </summary>
		[Register ("setCustomId", "(Ljava/lang/String;)V", "")]
		public static void SetCustomId (string customId)
		{
			if (id_setCustomId_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomId", "(Ljava/lang/String;)V");
			// Created before the try block so the finally block only deletes a reference that
			// actually exists.
			IntPtr native_customId = JNIEnv.NewString (customId);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setCustomId_Ljava_lang_String_, new JValue (native_customId));
			} finally {
				// Runs even if the Java call throws, so the local reference created for the string
				// is always released. JNI local reference tables have limited capacity, and
				// skipping this in a loop could exhaust them.
				JNIEnv.DeleteLocalRef (native_customId);
			}
		}

		static IntPtr id_getHostActivity;
		/// <summary>
		/// Returns the Activity held by the Java side as a managed Activity wrapper. It is
		/// protected in a sealed class, so only members of Renratec can reach it.
		/// </summary>
		protected static Android.App.Activity HostActivity {
			[Register ("getHostActivity", "()Landroid/app/Activity;", "GetGetHostActivityHandler")]
			get {
				if (id_getHostActivity == IntPtr.Zero)
					id_getHostActivity = JNIEnv.GetStaticMethodID (class_ref, "getHostActivity", "()Landroid/app/Activity;");
				try {
					// GetObject takes ownership of the local reference returned by the static call
					// and maps it to an Android.App.Activity wrapper.
					return GetObject<Android.App.Activity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHostActivity), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getImpressionsUseActivities;
		/// <summary>
		/// Marked obsolete, so callers get a compiler warning. The getter still forwards to the
		/// Java method getImpressionsUseActivities ("()Z").
		/// </summary>
		[ObsoleteAttribute (@"deprecated")]
		public static bool ImpressionsUseActivities {
			[Register ("getImpressionsUseActivities", "()Z", "GetGetImpressionsUseActivitiesHandler")]
			get {
				if (id_getImpressionsUseActivities == IntPtr.Zero)
					id_getImpressionsUseActivities = JNIEnv.GetStaticMethodID (class_ref, "getImpressionsUseActivities", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_getImpressionsUseActivities);
				} finally {
				}
			}
		}

		static IntPtr id_setImpressionsUseActivities_Z;
		[Obsolete (@"deprecated")]
		[Register ("setImpressionsUseActivities", "(Z)V", "")]
		public static void SetImpressionsUseActivities (bool impressionsUseActivities)
		{
			if (id_setImpressionsUseActivities_Z == IntPtr.Zero)
				id_setImpressionsUseActivities_Z = JNIEnv.GetStaticMethodID (class_ref, "setImpressionsUseActivities", "(Z)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setImpressionsUseActivities_Z, new JValue (impressionsUseActivities));
			} finally {
			}
		}

		static IntPtr id_isAnyViewVisible;
		/// <summary>
		/// Returns whatever the Java static isAnyViewVisible reports. No state is kept on the
		/// managed side, so each read makes a fresh JNI call.
		/// </summary>
		public static bool IsAnyViewVisible {
			[Register ("isAnyViewVisible", "()Z", "GetIsAnyViewVisibleHandler")]
			get {
				if (id_isAnyViewVisible == IntPtr.Zero)
					id_isAnyViewVisible = JNIEnv.GetStaticMethodID (class_ref, "isAnyViewVisible", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isAnyViewVisible);
				} finally {
				}
			}
		}

		static IntPtr id_isWebViewEnabled;
		/// <summary>
		/// Like IsAnyViewVisible, this has no managed cache: every read calls the Java static
		/// isWebViewEnabled again.
		/// </summary>
		public static bool IsWebViewEnabled {
			[Register ("isWebViewEnabled", "()Z", "GetIsWebViewEnabledHandler")]
			get {
				if (id_isWebViewEnabled == IntPtr.Zero)
					id_isWebViewEnabled = JNIEnv.GetStaticMethodID (class_ref, "isWebViewEnabled", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isWebViewEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_getLoggingLevel;
		/// <summary>
		/// Returns a wrapper for the Java CBLogging$Level object. The descriptor uses '$' because
		/// Level is a nested Java class, and it must match the Java return type exactly.
		/// </summary>
		public static Com.Renratec.Sdk.Libraries.CBLogging.Level LoggingLevel {
			[Register ("getLoggingLevel", "()Lcom/renratec/sdk/Libraries/CBLogging$Level;", "GetGetLoggingLevelHandler")]
			get {
				if (id_getLoggingLevel == IntPtr.Zero)
					id_getLoggingLevel = JNIEnv.GetStaticMethodID (class_ref, "getLoggingLevel", "()Lcom/renratec/sdk/Libraries/CBLogging$Level;");
				try {
					return GetObject<Com.Renratec.Sdk.Libraries.CBLogging.Level> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLoggingLevel), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_setLoggingLevel_Lcom_renratec_sdk_Libraries_CBLogging_Level_;
		[Register ("setLoggingLevel", "(Lcom/renratec/sdk/Libraries/CBLogging$Level;)V", "")]
		public static void SetLoggingLevel (Com.Renratec.Sdk.Libraries.CBLogging.Level level)
		{
			if (id_setLoggingLevel_Lcom_renratec_sdk_Libraries_CBLogging_Level_ == IntPtr.Zero)
				id_setLoggingLevel_Lcom_renratec_sdk_Libraries_CBLogging_Level_ = JNIEnv.GetStaticMethodID (class_ref, "setLoggingLevel", "(Lcom/renratec/sdk/Libraries/CBLogging$Level;)V");
			try {
				// The JValue wraps the managed Level's Java handle, so Java receives the same Java
				// object the wrapper refers to. The caller keeps ownership of level.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setLoggingLevel_Lcom_renratec_sdk_Libraries_CBLogging_Level_, new JValue (level));
			} finally {
			}
		}

		static IntPtr id_getSDKVersion;
		/// <summary>
		/// Read-only. Each access calls the Java static getSDKVersion and copies the returned Java
		/// string into a new .NET string.
		/// </summary>
		public static string SDKVersion {
			[Register ("getSDKVersion", "()Ljava/lang/String;", "GetGetSDKVersionHandler")]
			get {
				if (id_getSDKVersion == IntPtr.Zero)
					id_getSDKVersion = JNIEnv.GetStaticMethodID (class_ref, "getSDKVersion", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSDKVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getValidContext;
		/// <summary>
		/// Like HostActivity, this is available only inside Renratec. It wraps the Context returned
		/// by the Java static getValidContext.
		/// </summary>
		protected static Android.Content.Context ValidContext {
			[Register ("getValidContext", "()Landroid/content/Context;", "GetGetValidContextHandler")]
			get {
				if (id_getValidContext == IntPtr.Zero)
					id_getValidContext = JNIEnv.GetStaticMethodID (class_ref, "getValidContext", "()Landroid/content/Context;");
				try {
					return GetObject<Android.Content.Context> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getValidContext), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_a;
		/// <summary>
		/// Forwards to the Java static method "a" with descriptor "()Lcom/renratec/sdk/Renratec;",
		/// which returns an instance of the bound class.
		/// </summary>
		[Register ("a", "()Lcom/renratec/sdk/Renratec;", "")]
		protected static Renratec A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetStaticMethodID (class_ref, "a", "()Lcom/renratec/sdk/Renratec;");
			try {
				// The runtime wraps the returned Java object in a Renratec wrapper, using the
				// internal constructor with TransferLocalRef.
				return GetObject<Renratec> (JNIEnv.CallStaticObjectMethod  (class_ref, id_a), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_a_Landroid_app_Activity_;
		/// <summary>
		/// This overload shares the Java name "a" with A() but has a different descriptor. JNI
		/// method IDs depend on the signature, so each overload needs its own cached ID field.
		/// </summary>
		[Register ("a", "(Landroid/app/Activity;)V", "")]
		protected static void A (Android.App.Activity p0)
		{
			if (id_a_Landroid_app_Activity_ == IntPtr.Zero)
				id_a_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Landroid/app/Activity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Landroid_app_Activity_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_a_Ljava_lang_Runnable_;
		static IntPtr id_a_Lcom_renratec_sdk_CBImpressionActivity_;
		/// <summary>
		/// The third "a" overload takes a CBImpressionActivity. The descriptor
		/// "(Lcom/renratec/sdk/CBImpressionActivity;)V" selects it among the Java overloads, so it
		/// needs its own ID field.
		/// </summary>
		[Register ("a", "(Lcom/renratec/sdk/CBImpressionActivity;)V", "")]
		protected static void A (Com.Renratec.Sdk.CBImpressionActivity p0)
		{
			if (id_a_Lcom_renratec_sdk_CBImpressionActivity_ == IntPtr.Zero)
				id_a_Lcom_renratec_sdk_CBImpressionActivity_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Lcom/renratec/sdk/CBImpressionActivity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Lcom_renratec_sdk_CBImpressionActivity_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_b;
		/// <summary>
		/// Forwards to the no-argument Java static method "b" ("()V").
		/// </summary>
		[Register ("b", "()V", "")]
		protected static void B ()
		{
			if (id_b == IntPtr.Zero)
				id_b = JNIEnv.GetStaticMethodID (class_ref, "b", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_b);
			} finally {
			}
		}

		static IntPtr id_b_Landroid_app_Activity_;
		[Register ("b", "(Landroid/app/Activity;)V", "")]
		protected static void B (Android.App.Activity p0)
		{
			if (id_b_Landroid_app_Activity_ == IntPtr.Zero)
				id_b_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "b", "(Landroid/app/Activity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_b_Landroid_app_Activity_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_c;
		/// <summary>
		/// Forwards to the Java static method "c" with no arguments and no return value.
		/// </summary>
		[Register ("c", "()V", "")]
		protected static void C ()
		{
			if (id_c == IntPtr.Zero)
				id_c = JNIEnv.GetStaticMethodID (class_ref, "c", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_c);
			} finally {
			}
		}

		static IntPtr id_cacheInterstitial_Ljava_lang_String_;
		/// <summary>
		/// Passes location to the Java static cacheInterstitial as a temporary Java string, which
		/// the finally block releases after the call.
		/// </summary>
		[Register ("cacheInterstitial", "(Ljava/lang/String;)V", "")]
		public static void CacheInterstitial (string location)
		{
			if (id_cacheInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_cacheInterstitial_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cacheInterstitial", "(Ljava/lang/String;)V");
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_cacheInterstitial_Ljava_lang_String_, new JValue (native_location));
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		static IntPtr id_cacheMoreApps_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as CacheInterstitial, but it targets the Java static cacheMoreApps and has
		/// its own cached method ID.
		/// </summary>
		[Register ("cacheMoreApps", "(Ljava/lang/String;)V", "")]
		public static void CacheMoreApps (string location)
		{
			if (id_cacheMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_cacheMoreApps_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cacheMoreApps", "(Ljava/lang/String;)V");
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_cacheMoreApps_Ljava_lang_String_, new JValue (native_location));
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		static IntPtr id_cacheRewardedVideo_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as CacheInterstitial, but it targets the Java static cacheRewardedVideo.
		/// The location string is released in the finally block.
		/// </summary>
		[Register ("cacheRewardedVideo", "(Ljava/lang/String;)V", "")]
		public static void CacheRewardedVideo (string location)
		{
			if (id_cacheRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_cacheRewardedVideo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cacheRewardedVideo", "(Ljava/lang/String;)V");
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_cacheRewardedVideo_Ljava_lang_String_, new JValue (native_location));
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		static IntPtr id_clearCache;
		/// <summary>
		/// Calls the Java static clearCache. It takes no arguments, so no references need to be
		/// released.
		/// </summary>
		[Register ("clearCache", "()V", "")]
		public static void ClearCache ()
		{
			if (id_clearCache == IntPtr.Zero)
				id_clearCache = JNIEnv.GetStaticMethodID (class_ref, "clearCache", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_clearCache);
			} finally {
			}
		}

		static IntPtr id_closeImpression;
		/// <summary>
		/// Calls the Java static closeImpression ("()V").
		/// </summary>
		[Register ("closeImpression", "()V", "")]
		public static void CloseImpression ()
		{
			if (id_closeImpression == IntPtr.Zero)
				id_closeImpression = JNIEnv.GetStaticMethodID (class_ref, "closeImpression", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_closeImpression);
			} finally {
			}
		}

		static IntPtr id_d;
		/// <summary>
		/// Forwards to the Java static method "d" with descriptor "()V".
		/// </summary>
		[Register ("d", "()V", "")]
		protected static void D ()
		{
			if (id_d == IntPtr.Zero)
				id_d = JNIEnv.GetStaticMethodID (class_ref, "d", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_d);
			} finally {
			}
		}

		static IntPtr id_didPassAgeGate_Z;
		/// <summary>
		/// Hands the boolean to the Java static didPassAgeGate as a JNI boolean.
		/// </summary>
		[Register ("didPassAgeGate", "(Z)V", "")]
		public static void DidPassAgeGate (bool pass)
		{
			if (id_didPassAgeGate_Z == IntPtr.Zero)
				id_didPassAgeGate_Z = JNIEnv.GetStaticMethodID (class_ref, "didPassAgeGate", "(Z)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_didPassAgeGate_Z, new JValue (pass));
			} finally {
			}
		}

		static IntPtr id_e;
		/// <summary>
		/// Returns the boolean result of the Java static method "e" ("()Z").
		/// </summary>
		[Register ("e", "()Z", "")]
		protected static bool E ()
		{
			if (id_e == IntPtr.Zero)
				id_e = JNIEnv.GetStaticMethodID (class_ref, "e", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_e);
			} finally {
			}
		}

		static IntPtr id_f;
		/// <summary>
		/// Returns the boolean result of the Java static method "f" ("()Z").
		/// </summary>
		[Register ("f", "()Z", "")]
		protected static bool F ()
		{
			if (id_f == IntPtr.Zero)
				id_f = JNIEnv.GetStaticMethodID (class_ref, "f", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_f);
			} finally {
			}
		}

		static IntPtr id_g;
		/// <summary>
		/// Wraps the Activity returned by the Java static method "g", taking ownership of the
		/// returned local reference.
		/// </summary>
		[Register ("g", "()Landroid/app/Activity;", "")]
		protected static Android.App.Activity G ()
		{
			if (id_g == IntPtr.Zero)
				id_g = JNIEnv.GetStaticMethodID (class_ref, "g", "()Landroid/app/Activity;");
			try {
				return GetObject<Android.App.Activity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_g), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_h;
		/// <summary>
		/// Forwards to the Java static method "h" ("()V").
		/// </summary>
		[Register ("h", "()V", "")]
		protected static void H ()
		{
			if (id_h == IntPtr.Zero)
				id_h = JNIEnv.GetStaticMethodID (class_ref, "h", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_h);
			} finally {
			}
		}

		static IntPtr id_hasInterstitial_Ljava_lang_String_;
		/// <summary>
		/// The boolean comes from the Java static hasInterstitial for the given location.
		/// </summary>
		[Register ("hasInterstitial", "(Ljava/lang/String;)Z", "")]
		public static bool HasInterstitial (string location)
		{
			if (id_hasInterstitial_Ljava_lang_String_ == IntPtr.Zero)
				id_hasInterstitial_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasInterstitial", "(Ljava/lang/String;)Z");
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				// The boolean result is computed before the finally block runs. The Java call
				// therefore finishes with the string reference still valid, and only afterwards is
				// that reference deleted.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_hasInterstitial_Ljava_lang_String_, new JValue (native_location));
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		static IntPtr id_hasMoreApps_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as HasInterstitial, forwarded to the Java static hasMoreApps.
		/// </summary>
		[Register ("hasMoreApps", "(Ljava/lang/String;)Z", "")]
		public static bool HasMoreApps (string location)
		{
			if (id_hasMoreApps_Ljava_lang_String_ == IntPtr.Zero)
				id_hasMoreApps_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasMoreApps", "(Ljava/lang/String;)Z");
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_hasMoreApps_Ljava_lang_String_, new JValue (native_location));
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		static IntPtr id_hasRewardedVideo_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as HasInterstitial, forwarded to the Java static hasRewardedVideo.
		/// </summary>
		[Register ("hasRewardedVideo", "(Ljava/lang/String;)Z", "")]
		public static bool HasRewardedVideo (string location)
		{
			if (id_hasRewardedVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_hasRewardedVideo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasRewardedVideo", "(Ljava/lang/String;)Z");
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_hasRewardedVideo_Ljava_lang_String_, new JValue (native_location));
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		static IntPtr id_j;
		/// <summary>
		/// Returns the boolean result of the Java static method "j".
		/// </summary>
		[Register ("j", "()Z", "")]
		protected static bool J ()
		{
			if (id_j == IntPtr.Zero)
				id_j = JNIEnv.GetStaticMethodID (class_ref, "j", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_j);
			} finally {
			}
		}

		static IntPtr id_onBackPressed;
		/// <summary>
		/// Returns the boolean produced by the Java static onBackPressed. This wrapper does not
		/// interpret the value; it hands it straight back to the caller.
		/// </summary>
		[Register ("onBackPressed", "()Z", "")]
		public static bool OnBackPressed ()
		{
			if (id_onBackPressed == IntPtr.Zero)
				id_onBackPressed = JNIEnv.GetStaticMethodID (class_ref, "onBackPressed", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_onBackPressed);
			} finally {
			}
		}

		static IntPtr id_onCreate_Landroid_app_Activity_;
		/// <summary>
		/// Forwards the activity's Java handle to the Java static onCreate. This method and the
		/// five lifecycle methods after it each pass the same kind of argument to the matching Java
		/// static method.
		/// </summary>
		[Register ("onCreate", "(Landroid/app/Activity;)V", "")]
		public static void OnCreate (Android.App.Activity activity)
		{
			if (id_onCreate_Landroid_app_Activity_ == IntPtr.Zero)
				id_onCreate_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onCreate", "(Landroid/app/Activity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onCreate_Landroid_app_Activity_, new JValue (activity));
			} finally {
			}
		}

		static IntPtr id_onDestroy_Landroid_app_Activity_;
		/// <summary>
		/// Passes the activity to the Java static onDestroy. It has its own cached ID, although its
		/// descriptor matches the other lifecycle calls, because method IDs are looked up by name
		/// as well as signature.
		/// </summary>
		[Register ("onDestroy", "(Landroid/app/Activity;)V", "")]
		public static void OnDestroy (Android.App.Activity activity)
		{
			if (id_onDestroy_Landroid_app_Activity_ == IntPtr.Zero)
				id_onDestroy_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onDestroy", "(Landroid/app/Activity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onDestroy_Landroid_app_Activity_, new JValue (activity));
			} finally {
			}
		}

		static IntPtr id_onPause_Landroid_app_Activity_;
		/// <summary>
		/// Passes the activity to the Java static onPause.
		/// </summary>
		[Register ("onPause", "(Landroid/app/Activity;)V", "")]
		public static void OnPause (Android.App.Activity activity)
		{
			if (id_onPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_onPause_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onPause", "(Landroid/app/Activity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onPause_Landroid_app_Activity_, new JValue (activity));
			} finally {
			}
		}

		static IntPtr id_onResume_Landroid_app_Activity_;
		/// <summary>
		/// Passes the activity to the Java static onResume.
		/// </summary>
		[Register ("onResume", "(Landroid/app/Activity;)V", "")]
		public static void OnResume (Android.App.Activity activity)
		{
			if (id_onResume_Landroid_app_Activity_ == IntPtr.Zero)
				id_onResume_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onResume", "(Landroid/app/Activity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onResume_Landroid_app_Activity_, new JValue (activity));
			} finally {
			}
		}

		static IntPtr id_onStart_Landroid_app_Activity_;
		/// <summary>
		/// Passes the activity to the Java static onStart.
		/// </summary>
		[Register ("onStart", "(Landroid/app/Activity;)V", "")]
		public static void OnStart (Android.App.Activity activity)
		{
			if (id_onStart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStart_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onStart", "(Landroid/app/Activity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onStart_Landroid_app_Activity_, new JValue (activity));
			} finally {
			}
		}

		static IntPtr id_onStop_Landroid_app_Activity_;
		/// <summary>
		/// Passes the activity to the Java static onStop.
		/// </summary>
		[Register ("onStop", "(Landroid/app/Activity;)V", "")]
		public static void OnStop (Android.App.Activity activity)
		{
			if (id_onStop_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStop_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onStop", "(Landroid/app/Activity;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onStop_Landroid_app_Activity_, new JValue (activity));
			} finally {
			}
		}

		static IntPtr id_setActivityCallbacks_Z;
		/// <summary>
		/// Obsolete, but still forwarded as a JNI boolean to the Java static setActivityCallbacks.
		/// </summary>
		[Obsolete (@"deprecated")]
		[Register ("setActivityCallbacks", "(Z)V", "")]
		public static void SetActivityCallbacks (bool activityCallbacks)
		{
			if (id_setActivityCallbacks_Z == IntPtr.Zero)
				id_setActivityCallbacks_Z = JNIEnv.GetStaticMethodID (class_ref, "setActivityCallbacks", "(Z)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setActivityCallbacks_Z, new JValue (activityCallbacks));
			} finally {
			}
		}

		static IntPtr id_setDelegate_Lcom_renratec_sdk_RenratecDelegate_;
		/// <summary>
		/// The '@' prefix lets the C# keyword delegate be used as a parameter name. The JValue
		/// passes the delegate wrapper's Java handle to setDelegate.
		/// </summary>
		[Register ("setDelegate", "(Lcom/renratec/sdk/RenratecDelegate;)V", "")]
		public static void SetDelegate (Com.Renratec.Sdk.RenratecDelegate @delegate)
		{
			if (id_setDelegate_Lcom_renratec_sdk_RenratecDelegate_ == IntPtr.Zero)
				id_setDelegate_Lcom_renratec_sdk_RenratecDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "setDelegate", "(Lcom/renratec/sdk/RenratecDelegate;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setDelegate_Lcom_renratec_sdk_RenratecDelegate_, new JValue (@delegate));
			} finally {
			}
		}

		static IntPtr id_setFramework_Lcom_renratec_sdk_Renratec_CBFramework_;
		static IntPtr id_setFramework_Lcom_renratec_sdk_Renratec_CBFramework_Ljava_lang_String_;
		static IntPtr id_setFrameworkVersion_Ljava_lang_String_;
		static IntPtr id_setMediation_Lcom_renratec_sdk_Renratec_CBMediation_Ljava_lang_String_;
		static IntPtr id_setShouldDisplayLoadingViewForMoreApps_Z;
		static IntPtr id_setShouldHideSystemUI_Ljava_lang_Boolean_;
		static IntPtr id_setShouldPauseClickForConfirmation_Z;
		static IntPtr id_setShouldPrefetchVideoContent_Z;
		static IntPtr id_setShouldRequestInterstitialsInFirstSession_Z;
		static IntPtr id_showInterstitial_Ljava_lang_String_;
		static IntPtr id_showMoreApps_Ljava_lang_String_;
		static IntPtr id_showRewardedVideo_Ljava_lang_String_;
		static IntPtr id_startWithAppId_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_;
		
		/// <summary>
		/// Wraps the Java enum Renratec$CBFramework. Each constant is read from the enum's Java
		/// static field of the same name, so the managed side defines no values of its own.
		/// </summary>
		[Register ("com/renratec/sdk/Renratec$CBFramework", DoNotGenerateAcw=true)]
		public sealed class CBFramework : Java.Lang.Enum {
			/// <summary>
			/// Each constant has its own cached field ID, filled the first time its getter runs.
			/// </summary>
			static IntPtr CBFrameworkAir_jfieldId;
			[Register ("CBFrameworkAir")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkAir {
				get {
					// The field ID is looked up against this enum's own class_ref. The descriptor
					// names the enum type itself, because Java enum constants are static fields of
					// their own class.
					if (CBFrameworkAir_jfieldId == IntPtr.Zero)
						CBFrameworkAir_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkAir", "Lcom/renratec/sdk/Renratec$CBFramework;");
				// GetStaticObjectField returns a new local reference on each read. GetObject on
				// the next line takes it over with TransferLocalRef, so repeated reads do not pile
				// up references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkAir_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBFrameworkCocoonJS_jfieldId;
			[Register ("CBFrameworkCocoonJS")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkCocoonJS {
				get {
					if (CBFrameworkCocoonJS_jfieldId == IntPtr.Zero)
						CBFrameworkCocoonJS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkCocoonJS", "Lcom/renratec/sdk/Renratec$CBFramework;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkCocoonJS_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBFrameworkCocos2dx_jfieldId;
			[Register ("CBFrameworkCocos2dx")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkCocos2dx {
				get {
					if (CBFrameworkCocos2dx_jfieldId == IntPtr.Zero)
						CBFrameworkCocos2dx_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkCocos2dx", "Lcom/renratec/sdk/Renratec$CBFramework;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkCocos2dx_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBFrameworkCordova_jfieldId;
			[Register ("CBFrameworkCordova")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkCordova {
				get {
					if (CBFrameworkCordova_jfieldId == IntPtr.Zero)
						CBFrameworkCordova_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkCordova", "Lcom/renratec/sdk/Renratec$CBFramework;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkCordova_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBFrameworkCorona_jfieldId;
			[Register ("CBFrameworkCorona")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkCorona {
				get {
					if (CBFrameworkCorona_jfieldId == IntPtr.Zero)
						CBFrameworkCorona_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkCorona", "Lcom/renratec/sdk/Renratec$CBFramework;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkCorona_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBFrameworkGameSalad_jfieldId;
			[Register ("CBFrameworkGameSalad")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkGameSalad {
				get {
					if (CBFrameworkGameSalad_jfieldId == IntPtr.Zero)
						CBFrameworkGameSalad_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkGameSalad", "Lcom/renratec/sdk/Renratec$CBFramework;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkGameSalad_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBFrameworkOther_jfieldId;
			[Register ("CBFrameworkOther")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkOther {
				get {
					if (CBFrameworkOther_jfieldId == IntPtr.Zero)
						CBFrameworkOther_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkOther", "Lcom/renratec/sdk/Renratec$CBFramework;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkOther_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBFrameworkPrime31Unreal_jfieldId;
			[Register ("CBFrameworkPrime31Unreal")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkPrime31Unreal {
				get {
					if (CBFrameworkPrime31Unreal_jfieldId == IntPtr.Zero)
						CBFrameworkPrime31Unreal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkPrime31Unreal", "Lcom/renratec/sdk/Renratec$CBFramework;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkPrime31Unreal_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBFrameworkUnity_jfieldId;
			[Register ("CBFrameworkUnity")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkUnity {
				get {
					if (CBFrameworkUnity_jfieldId == IntPtr.Zero)
						CBFrameworkUnity_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkUnity", "Lcom/renratec/sdk/Renratec$CBFramework;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkUnity_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBFrameworkWeeby_jfieldId;
			[Register ("CBFrameworkWeeby")]
			public static Com.Renratec.Sdk.Renratec.CBFramework CBFrameworkWeeby {
				get {
					if (CBFrameworkWeeby_jfieldId == IntPtr.Zero)
						CBFrameworkWeeby_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBFrameworkWeeby", "Lcom/renratec/sdk/Renratec$CBFramework;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBFrameworkWeeby_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBFramework> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Lets the runtime wrap Java enum objects returned by the getters and by Values().
			/// </summary>
			internal CBFramework (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The enum's own class cache. It is separate from the outer Renratec's
			/// java_class_handle, so the two classes never share a cached handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Declaring class_ref inside this nested enum is required. Without it, the unqualified
			/// class_ref used by every getter below would resolve to another type's handle, and the
			/// field lookups for these constants would run against the wrong Java class. The name
			/// Renratec$CBFramework must match the Java nested class exactly.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/renratec/sdk/Renratec$CBFramework", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports Renratec$CBFramework as the Java class for CBFramework wrappers, using this
			/// enum's own class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (CBFramework); }
			}

			static IntPtr id_doesWrapperUseCustomBackgroundingBehavior;
			/// <summary>
			/// An instance method, unlike the static members of the outer class. The method ID
			/// comes from GetMethodID and the call goes to this constant's Java object.
			/// </summary>
			[Register ("doesWrapperUseCustomBackgroundingBehavior", "()Z", "")]
			public bool DoesWrapperUseCustomBackgroundingBehavior ()
			{
				if (id_doesWrapperUseCustomBackgroundingBehavior == IntPtr.Zero)
					id_doesWrapperUseCustomBackgroundingBehavior = JNIEnv.GetMethodID (class_ref, "doesWrapperUseCustomBackgroundingBehavior", "()Z");
				try {
					// Handle is the Java reference held by this wrapper, so the result belongs to
					// the specific constant the method is called on.
					return JNIEnv.CallBooleanMethod (Handle, id_doesWrapperUseCustomBackgroundingBehavior);
				} finally {
				}
			}

			static IntPtr id_doesWrapperUseCustomShouldDisplayBehavior;
			/// <summary>
			/// Same instance-call pattern as DoesWrapperUseCustomBackgroundingBehavior, reading a
			/// different Java boolean method on this constant.
			/// </summary>
			[Register ("doesWrapperUseCustomShouldDisplayBehavior", "()Z", "")]
			public bool DoesWrapperUseCustomShouldDisplayBehavior ()
			{
				if (id_doesWrapperUseCustomShouldDisplayBehavior == IntPtr.Zero)
					id_doesWrapperUseCustomShouldDisplayBehavior = JNIEnv.GetMethodID (class_ref, "doesWrapperUseCustomShouldDisplayBehavior", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_doesWrapperUseCustomShouldDisplayBehavior);
				} finally {
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			static IntPtr id_values;
			/// <summary>
			/// Calls the static values() that every Java enum has, which returns the constants as a
			/// Java array.
			/// </summary>
			[Register ("values", "()[Lcom/renratec/sdk/Renratec$CBFramework;", "")]
			public static Com.Renratec.Sdk.Renratec.CBFramework[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Renratec$CBFramework;");
				try {
					// GetArray takes over the returned array reference and builds a managed
					// CBFramework array, wrapping each Java element through the CBFramework
					// constructor.
					return (Com.Renratec.Sdk.Renratec.CBFramework[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Renratec.Sdk.Renratec.CBFramework));
				} finally {
				}
			}

		}

		
		/// <summary>
		/// Wraps the Java enum Renratec$CBMediation in the same way CBFramework wraps its enum. Its
		/// constants are static fields read lazily through this enum's own class_ref.
		/// </summary>
		[Register ("com/renratec/sdk/Renratec$CBMediation", DoNotGenerateAcw=true)]
		public sealed class CBMediation : Java.Lang.Enum {
			/// <summary>
			/// Each mediation constant caches its own field ID, which stays zero until the getter
			/// is first read.
			/// </summary>
			static IntPtr CBMediationAdMarvel_jfieldId;
			[Register ("CBMediationAdMarvel")]
			public static Com.Renratec.Sdk.Renratec.CBMediation CBMediationAdMarvel {
				get {
					if (CBMediationAdMarvel_jfieldId == IntPtr.Zero)
						CBMediationAdMarvel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBMediationAdMarvel", "Lcom/renratec/sdk/Renratec$CBMediation;");
				// As in CBFramework, each read gets a fresh local reference from the static field
				// and hands it to GetObject for wrapping.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBMediationAdMarvel_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBMediation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBMediationAdMob_jfieldId;
			[Register ("CBMediationAdMob")]
			public static Com.Renratec.Sdk.Renratec.CBMediation CBMediationAdMob {
				get {
					if (CBMediationAdMob_jfieldId == IntPtr.Zero)
						CBMediationAdMob_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBMediationAdMob", "Lcom/renratec/sdk/Renratec$CBMediation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBMediationAdMob_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBMediation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBMediationFuse_jfieldId;
			[Register ("CBMediationFuse")]
			public static Com.Renratec.Sdk.Renratec.CBMediation CBMediationFuse {
				get {
					if (CBMediationFuse_jfieldId == IntPtr.Zero)
						CBMediationFuse_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBMediationFuse", "Lcom/renratec/sdk/Renratec$CBMediation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBMediationFuse_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBMediation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBMediationFyber_jfieldId;
			[Register ("CBMediationFyber")]
			public static Com.Renratec.Sdk.Renratec.CBMediation CBMediationFyber {
				get {
					if (CBMediationFyber_jfieldId == IntPtr.Zero)
						CBMediationFyber_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBMediationFyber", "Lcom/renratec/sdk/Renratec$CBMediation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBMediationFyber_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBMediation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBMediationHeyZap_jfieldId;
			[Register ("CBMediationHeyZap")]
			public static Com.Renratec.Sdk.Renratec.CBMediation CBMediationHeyZap {
				get {
					if (CBMediationHeyZap_jfieldId == IntPtr.Zero)
						CBMediationHeyZap_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBMediationHeyZap", "Lcom/renratec/sdk/Renratec$CBMediation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBMediationHeyZap_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBMediation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBMediationMoPub_jfieldId;
			[Register ("CBMediationMoPub")]
			public static Com.Renratec.Sdk.Renratec.CBMediation CBMediationMoPub {
				get {
					if (CBMediationMoPub_jfieldId == IntPtr.Zero)
						CBMediationMoPub_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBMediationMoPub", "Lcom/renratec/sdk/Renratec$CBMediation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBMediationMoPub_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBMediation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBMediationOther_jfieldId;
			[Register ("CBMediationOther")]
			public static Com.Renratec.Sdk.Renratec.CBMediation CBMediationOther {
				get {
					if (CBMediationOther_jfieldId == IntPtr.Zero)
						CBMediationOther_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBMediationOther", "Lcom/renratec/sdk/Renratec$CBMediation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBMediationOther_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBMediation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CBMediationSupersonic_jfieldId;
			[Register ("CBMediationSupersonic")]
			public static Com.Renratec.Sdk.Renratec.CBMediation CBMediationSupersonic {
				get {
					if (CBMediationSupersonic_jfieldId == IntPtr.Zero)
						CBMediationSupersonic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CBMediationSupersonic", "Lcom/renratec/sdk/Renratec$CBMediation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CBMediationSupersonic_jfieldId);
					return GetObject<Com.Renratec.Sdk.Renratec.CBMediation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Used by the runtime to wrap CBMediation objects returned by the Java side.
			/// </summary>
			internal CBMediation (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// This enum's class cache, separate from the handles of both the outer class and
			/// CBFramework.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// This plays the same role as in CBFramework. Every unqualified class_ref in
			/// CBMediation has to reach Renratec$CBMediation, or the constant lookups would search
			/// the outer Renratec class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/renratec/sdk/Renratec$CBMediation", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports Renratec$CBMediation as the Java class behind CBMediation wrappers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (CBMediation); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			static IntPtr id_values;
			/// <summary>
			/// Returns every CBMediation constant by calling the Java enum's static values()
			/// method.
			/// </summary>
			[Register ("values", "()[Lcom/renratec/sdk/Renratec$CBMediation;", "")]
			public static Com.Renratec.Sdk.Renratec.CBMediation[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Renratec$CBMediation;");
				try {
					// Converts the returned Java array into a managed CBMediation array. GetArray
					// takes ownership of the array's local reference.
					return (Com.Renratec.Sdk.Renratec.CBMediation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Renratec.Sdk.Renratec.CBMediation));
				} finally {
				}
			}

		}

	}
}
