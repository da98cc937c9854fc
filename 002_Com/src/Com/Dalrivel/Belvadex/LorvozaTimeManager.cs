/*
 * Wraps a Java class so that managed code can call it through JNI, with every method and property
 * forwarding to the Java method of the same name. Each Java method ID is looked up once, on first
 * use, and cached in a static field, while the class handle is resolved lazily through class_ref.
 * Instances come only from the Java side, through SharedInstance or through Java calling into one
 * of the three notification callbacks. The three notification methods are virtual and are
 * registered as callbacks, so Java calls can reach managed overrides, while the remaining members
 * are plain one-way calls into Java.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex {
	/// <summary>
	/// DoNotGenerateAcw=true tells the binding tooling not to generate a Java wrapper class,
	/// because the named Java class is expected to exist already in the app.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/lorvozaTimeManager", DoNotGenerateAcw=true)]
	public class LorvozaTimeManager : Java.Lang.Object {
		/// <summary>
		/// Holds the JNI method ID for getDidUpdateThisSession and stays zero until the property is
		/// first read; every other id_ field below follows the same lazy pattern.
		/// </summary>
		static IntPtr id_getDidUpdateThisSession;
		[global::Android.Runtime.RegisterAttribute ("LORVOZADateTimeFormatStringRFC3339")]
		public const string LORVOZADateTimeFormatStringRFC3339 = "yyyy-MM-dd'T'HH:mm:ssZZZ";
		[global::Android.Runtime.RegisterAttribute ("NOTIFICATION_DID_UPDATE")]
		public const string NotificationDidUpdate = "NOTIFICATION_TIME_MANAGER_DID_UPDATE";
		[global::Android.Runtime.RegisterAttribute ("NOTIFICATION_TIME_MANAGER_DELTA_KEY")]
		public const string NotificationTimeManagerDeltaKey = "NOTIFICATION_TIME_MANAGER_DELTA_KEY";
		[global::Android.Runtime.RegisterAttribute ("NOTIFICATION_TIME_MANAGER_FORGIVING_DELTA_KEY")]
		public const string NotificationTimeManagerForgivingDeltaKey = "NOTIFICATION_TIME_MANAGER_FORGIVING_DELTA_KEY";
		/// <summary>
		/// Filled by FindClass through the ref argument on the first access to class_ref, then
		/// reused, so the class lookup happens only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/lorvozaTimeManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the virtual notification methods tell whether the
		/// instance is exactly this binding type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaTimeManager); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference, and transfer
		/// states who owns that reference; the class has no public constructor.
		/// </summary>
		protected LorvozaTimeManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public bool DidUpdateThisSession {
			[global::Android.Runtime.RegisterAttribute ("getDidUpdateThisSession", "()Z", "GetGetDidUpdateThisSessionHandler")]
			get {
				// The ID is cached on first use, so later reads of the property skip the lookup.
				if (id_getDidUpdateThisSession == IntPtr.Zero)
					id_getDidUpdateThisSession = JNIEnv.GetMethodID (class_ref, "getDidUpdateThisSession", "()Z");
				// The signature "()Z" means a Java boolean return, which CallBooleanMethod
				// converts to a C# bool.
				return JNIEnv.CallBooleanMethod (Handle, id_getDidUpdateThisSession);
			}
		}

		static IntPtr id_getForgivingDeltaInMilliseconds;
		public long ForgivingDeltaInMilliseconds {
			[global::Android.Runtime.RegisterAttribute ("getForgivingDeltaInMilliseconds", "()J", "GetGetForgivingDeltaInMillisecondsHandler")]
			get {
				if (id_getForgivingDeltaInMilliseconds == IntPtr.Zero)
					id_getForgivingDeltaInMilliseconds = JNIEnv.GetMethodID (class_ref, "getForgivingDeltaInMilliseconds", "()J");
				// The signature "()J" means a Java long, which maps straight to a C# long with no
				// conversion.
				return JNIEnv.CallLongMethod (Handle, id_getForgivingDeltaInMilliseconds);
			}
		}

		static IntPtr id_adjustedDate;
		[global::Android.Runtime.RegisterAttribute ("adjustedDate", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date AdjustedDate ()
		{
			if (id_adjustedDate == IntPtr.Zero)
				id_adjustedDate = JNIEnv.GetMethodID (class_ref, "adjustedDate", "()Ljava/util/Date;");
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it; a null Java result comes back as null.
			return Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_adjustedDate), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_adjustedDate_J;
		[global::Android.Runtime.RegisterAttribute ("adjustedDate", "(J)Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date AdjustedDate (long p0)
		{
			if (id_adjustedDate_J == IntPtr.Zero)
				id_adjustedDate_J = JNIEnv.GetMethodID (class_ref, "adjustedDate", "(J)Ljava/util/Date;");
			// A single JValue is stack-allocated for the one argument, so the call makes no heap
			// allocation, and p0 travels as a primitive jlong.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_adjustedDate_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_adjustedDateTimeWithFormat_Ljava_lang_Long_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("adjustedDateTimeWithFormat", "(Ljava/lang/Long;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string AdjustedDateTimeWithFormat (Java.Lang.Long p0, string p1)
		{
			if (id_adjustedDateTimeWithFormat_Ljava_lang_Long_Ljava_lang_String_ == IntPtr.Zero)
				id_adjustedDateTimeWithFormat_Ljava_lang_Long_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "adjustedDateTimeWithFormat", "(Ljava/lang/Long;Ljava/lang/String;)Ljava/lang/String;");
			// NewString creates a Java string as a local reference, and the finally block deletes
			// it even when the Java call throws, so repeated calls do not pile up local
			// references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// p0 is a boxed java.lang.Long object, not a primitive, so it is passed as an
				// object reference, matching the Ljava/lang/Long; parameter in the signature.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// GetString turns the returned Java string into a managed string and, through
				// TransferLocalRef, frees the local reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_adjustedDateTimeWithFormat_Ljava_lang_Long_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_fetchServerCurrentTime;
		[global::Android.Runtime.RegisterAttribute ("fetchServerCurrentTime", "()V", "")]
		public unsafe void FetchServerCurrentTime ()
		{
			if (id_fetchServerCurrentTime == IntPtr.Zero)
				id_fetchServerCurrentTime = JNIEnv.GetMethodID (class_ref, "fetchServerCurrentTime", "()V");
			// Only returns once the Java method has returned, and any effect of the call is
			// visible only through the other members.
			JNIEnv.CallVoidMethod  (Handle, id_fetchServerCurrentTime);
		}

		static IntPtr id_initialize;
		[global::Android.Runtime.RegisterAttribute ("initialize", "()V", "")]
		public static unsafe void Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()V");
			// Called on the class reference rather than on Handle because the Java method is
			// static, and this is why Initialize needs no instance.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize);
		}

		/// <summary>
		/// Caches the delegate that Java calls into, so that only one is created and it is kept
		/// alive for as long as the class is loaded.
		/// </summary>
		static Delegate cb_notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the third argument of the
		/// RegisterAttribute on Notification_app_paused, and calls it when it registers the native
		/// methods.
		/// </summary>
		static Delegate GetNotification_app_paused_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Runs when Java calls notification_app_paused, wrapping both references with
		/// DoNotTransfer because they still belong to the Java caller, and then dispatching
		/// virtually so that any managed override runs.
		/// </summary>
		static void n_Notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaTimeManager __this = Java.Lang.Object.GetObject<LorvozaTimeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_app_paused (p0);
		}
#pragma warning restore 0169

		static IntPtr id_notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_;
		[global::Android.Runtime.RegisterAttribute ("notification_app_paused", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_app_paused_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_app_paused (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_app_paused", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the instance is exactly this type, a normal virtual Java call is made; for a
			// managed subclass, a virtual call would dispatch to the subclass's Java override,
			// which forwards to n_Notification_app_paused and back into the managed override,
			// looping without end, so the base Java method is called nonvirtually instead. The
			// method ID in the else branch is looked up on every call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_app_paused_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_app_paused", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Follows the same registration pattern as the app-paused callback, this time for
		/// notification_app_resumed.
		/// </summary>
		static Delegate cb_notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Marshals a Java call to notification_app_resumed into the managed virtual method,
		/// without taking ownership of either reference.
		/// </summary>
		static void n_Notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaTimeManager __this = Java.Lang.Object.GetObject<LorvozaTimeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_app_resumed (p0);
		}
#pragma warning restore 0169

		static IntPtr id_notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_;
		[global::Android.Runtime.RegisterAttribute ("notification_app_resumed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_app_resumed (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_app_resumed", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same choice between virtual and nonvirtual calls as
			// Notification_app_paused, and for the same reason.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_app_resumed_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_app_resumed", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Follows the same registration pattern, this time for
		/// notification_network_status_updated.
		/// </summary>
		static Delegate cb_notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Marshals a Java call to notification_network_status_updated into the managed virtual
		/// method.
		/// </summary>
		static void n_Notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaTimeManager __this = Java.Lang.Object.GetObject<LorvozaTimeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_network_status_updated (p0);
		}
#pragma warning restore 0169

		static IntPtr id_notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_;
		[global::Android.Runtime.RegisterAttribute ("notification_network_status_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_network_status_updated (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_network_status_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same choice between virtual and nonvirtual calls as the other two
			// notification methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_network_status_updated_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_network_status_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		static IntPtr id_setCurrentEpochTime_J;
		[global::Android.Runtime.RegisterAttribute ("setCurrentEpochTime", "(J)V", "")]
		public unsafe void SetCurrentEpochTime (long p0)
		{
			if (id_setCurrentEpochTime_J == IntPtr.Zero)
				id_setCurrentEpochTime_J = JNIEnv.GetMethodID (class_ref, "setCurrentEpochTime", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// p0 is passed as a primitive jlong, which matches the (J)V signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCurrentEpochTime_J, __args);
		}

		static IntPtr id_sharedInstance;
		[global::Android.Runtime.RegisterAttribute ("sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaTimeManager;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.LorvozaTimeManager SharedInstance ()
		{
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaTimeManager;");
			// Calls the static Java method and wraps the reference it returns, taking ownership of
			// it; this is the public way to get an instance, since the constructor is protected.
			return Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaTimeManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_startService;
		[global::Android.Runtime.RegisterAttribute ("startService", "()V", "")]
		public unsafe void StartService ()
		{
			if (id_startService == IntPtr.Zero)
				id_startService = JNIEnv.GetMethodID (class_ref, "startService", "()V");
			// Only forwards to the Java method with no arguments and reports nothing back, so any
			// result has to be read through the other members.
			JNIEnv.CallVoidMethod  (Handle, id_startService);
		}

	}
}
