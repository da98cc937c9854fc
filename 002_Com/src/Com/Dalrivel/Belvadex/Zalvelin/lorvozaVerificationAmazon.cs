/*
 * Exposes a Java class to C# so managed code can call its verification, notification, setup and
 * start methods, and so Java can call back into C# overrides of them. Each Java instance method
 * gets a cached method ID and a C# method that marshals arguments and calls into Java. It also
 * gets a cached delegate, a handler that builds it, and a static n_ callback that Java reaches
 * when a C# subclass overrides the method. All outbound calls share class_ref, which resolves the
 * Java class once and reuses it. Every instance call compares GetType() with ThresholdType to
 * choose between virtual dispatch and non-virtual dispatch into this Java class.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/lorvozaVerificationAmazon", DoNotGenerateAcw=true)]
	public class LorvozaVerificationAmazon : global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerification {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; it starts as IntPtr.Zero
		/// and is filled through the ref argument below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass returns java_class_handle directly once it is set, so the lookup by
				// class name happens only on first use and later reads are cheap.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/lorvozaVerificationAmazon", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the non-virtual branches below must run,
		/// instead of whatever override the Java object's runtime class has.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each outbound call. Equal means the object is exactly this
		/// type, so Java virtual dispatch is used; a C# subclass yields a different Type and takes
		/// the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaVerificationAmazon); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected LorvozaVerificationAmazon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# client_verification callback; it is null until the
		/// handler below first builds it.
		/// </summary>
		static Delegate cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Client_verification names this method as its connector, and
		/// the runtime finds it by that name when native methods are registered, so renaming it
		/// breaks the link.
		/// </summary>
		static Delegate GetClient_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_Handler ()
		{
			// Builds the delegate only on first request. Keeping it in a static field shares one
			// instance across registrations, and the field keeps it reachable while native code
			// holds a pointer to it.
			if (cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ == null)
				cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_);
			return cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls for client_verification. jnienv and native__this identify the
		/// thread environment and the receiver; native_p0 and native_p1 are the purchase and string
		/// arguments as JNI references.
		/// </summary>
		static bool n_Client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because the incoming references belong to the JNI call frame and are
			// released when this native call returns, so the wrapper must not delete them.
			LorvozaVerificationAmazon __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a C# string; the local reference itself is left for the
			// call frame to release.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually in C#, so a subclass override of Client_verification runs. Its
			// bool goes straight back to Java as the Z return value.
			bool __ret = __this.Client_verification (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for client_verification, resolved against class_ref; IntPtr.Zero marks it as
		/// not yet looked up.
		/// </summary>
		static IntPtr id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']/method[@name='client_verification' and count(parameter)=2 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.Purchase'] and parameter[2][@type='java.lang.String']]"
		[Register ("client_verification", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;Ljava/lang/String;)Z", "GetClient_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_Handler")]
		protected override unsafe bool Client_verification (global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p0, string p1)
		{
			// Resolves the ID lazily on first call. The signature string must match the Java
			// declaration exactly, including the Z boolean return, or the lookup fails.
			if (id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ == IntPtr.Zero)
				id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "client_verification", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;Ljava/lang/String;)Z");
			// Creates a JNI local reference for the string argument, which the finally block below
			// must free.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments sit in a two-slot stack buffer in declaration order, purchase first
				// and then the string, matching the signature above.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				bool __ret;
				// A C# subclass calling base.Client_verification reaches this branch with a
				// different type. A virtual call there would route back through
				// n_Client_verification into its own override and loop, so the non-virtual call
				// runs this Java class's code. On that path the method ID is looked up on every
				// call rather than cached.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "client_verification", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Runs whether the Java call returns or throws, so failures do not leave string
				// references piling up in the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for notification_health_check_failed. It is filled once by the handler
		/// below, whose name must stay in step with the third Register argument.
		/// </summary>
		static Delegate cb_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Wraps the receiver and the notification without taking ownership, then calls the C#
		/// virtual method; nothing is returned to Java.
		/// </summary>
		static void n_Notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaVerificationAmazon __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_health_check_failed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notification_health_check_failed; it stays zero until the first outbound
		/// call resolves it.
		/// </summary>
		static IntPtr id_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']/method[@name='notification_health_check_failed' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("notification_health_check_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_health_check_failed (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_health_check_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			// One-slot stack buffer holding the notification as the only argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same virtual-or-non-virtual choice as Client_verification; a C# override
			// calling base must take the non-virtual branch so it does not re-enter itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_health_check_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notification_health_check_successful, built on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Forwards a Java call to the C# virtual method; neither the receiver reference nor the
		/// notification reference is owned by the wrappers.
		/// </summary>
		static void n_Notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaVerificationAmazon __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_health_check_successful (p0);
		}
#pragma warning restore 0169

		static IntPtr id_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']/method[@name='notification_health_check_successful' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("notification_health_check_successful", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_health_check_successful (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			// Resolves and caches the notification_health_check_successful ID against class_ref on
			// first call.
			if (id_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_health_check_successful", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type dispatches virtually; a subclass reaching here through base runs this
			// Java class's implementation non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_health_check_successful", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notification_reporting_event_failed; the Action signature carries the
		/// environment, the receiver and one notification pointer.
		/// </summary>
		static Delegate cb_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Callback Java uses when a C# subclass overrides Notification_reporting_event_failed; it
		/// wraps both references without ownership.
		/// </summary>
		static void n_Notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaVerificationAmazon __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_reporting_event_failed (p0);
		}
#pragma warning restore 0169

		static IntPtr id_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']/method[@name='notification_reporting_event_failed' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("notification_reporting_event_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_reporting_event_failed (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			// The ID is looked up once, then reused by every later call on any instance, since the
			// field is static.
			if (id_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_reporting_event_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_reporting_event_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notification_reporting_event_succeeded, following the same one-time
		/// build as the other notification callbacks.
		/// </summary>
		static Delegate cb_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Turns the JNI receiver and argument into wrappers and calls the C# method, so a managed
		/// override sees typed objects.
		/// </summary>
		static void n_Notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaVerificationAmazon __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_reporting_event_succeeded (p0);
		}
#pragma warning restore 0169

		static IntPtr id_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']/method[@name='notification_reporting_event_succeeded' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("notification_reporting_event_succeeded", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_reporting_event_succeeded (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			// Resolves and caches the notification_reporting_event_succeeded ID on first call.
			if (id_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_reporting_event_succeeded", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_reporting_event_succeeded", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onPurchaseFinished, whose single argument is a purchase object rather
		/// than a notification.
		/// </summary>
		static Delegate cb_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_;
#pragma warning disable 0169
		static Delegate GetOnPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_Handler ()
		{
			if (cb_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_ == null)
				cb_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_);
			return cb_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_;
		}

		/// <summary>
		/// Wraps the receiver and the purchase argument without ownership; a C# override of
		/// OnPurchaseFinished receives the purchase wrapper.
		/// </summary>
		static void n_OnPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaVerificationAmazon __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.AmazonPurchase p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.AmazonPurchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPurchaseFinished (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']/method[@name='onPurchaseFinished' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.AmazonPurchase']]"
		[Register ("onPurchaseFinished", "(Lcom/dalrivel/belvadex/zalvelin/AmazonPurchase;)V", "GetOnPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_Handler")]
		public virtual unsafe void OnPurchaseFinished (global::Com.Dalrivel.Belvadex.Zalvelin.AmazonPurchase p0)
		{
			// Lazily caches the onPurchaseFinished ID; the signature names the purchase type and a
			// void return.
			if (id_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_ == IntPtr.Zero)
				id_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_ = JNIEnv.GetMethodID (class_ref, "onPurchaseFinished", "(Lcom/dalrivel/belvadex/zalvelin/AmazonPurchase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type calls virtually; otherwise the non-virtual call runs this Java class's
			// onPurchaseFinished, which a C# override can reach through base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPurchaseFinished", "(Lcom/dalrivel/belvadex/zalvelin/AmazonPurchase;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setup; the delegate type has only the environment and receiver
		/// pointers because setup takes no arguments.
		/// </summary>
		static Delegate cb_setup;
#pragma warning disable 0169
		static Delegate GetSetupHandler ()
		{
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Setup);
			return cb_setup;
		}

		/// <summary>
		/// Forwards Java's setup call to the C# Setup; since that is a protected override of the
		/// base type, a further C# override is what runs.
		/// </summary>
		static void n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			LorvozaVerificationAmazon __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Setup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setup, zero until first use.
		/// </summary>
		static IntPtr id_setup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']/method[@name='setup' and count(parameter)=0]"
		[Register ("setup", "()V", "GetSetupHandler")]
		protected override void Setup ()
		{
			if (id_setup == IntPtr.Zero)
				id_setup = JNIEnv.GetMethodID (class_ref, "setup", "()V");
			// Setup takes no arguments, so no buffer is built and the argument-free call overloads
			// are used.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setup);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setup", "()V"));
		}

		/// <summary>
		/// Static method ID for sharedInstance. It must come from GetStaticMethodID, because an
		/// instance method ID cannot be used with CallStaticObjectMethod.
		/// </summary>
		static IntPtr id_sharedInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']/method[@name='sharedInstance' and count(parameter)=0]"
		[Register ("sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/lorvozaVerificationAmazon;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon SharedInstance ()
		{
			// Looked up once against class_ref; the signature's return type is this same Java
			// class.
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/lorvozaVerificationAmazon;");
			// TransferLocalRef hands the returned local reference to the wrapper, which takes
			// ownership, so the caller does not free it. A null Java result gives a zero handle,
			// which GetObject turns into null.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for start, built by the handler below on first request.
		/// </summary>
		static Delegate cb_start_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_lang_String_Handler ()
		{
			if (cb_start_Ljava_lang_String_ == null)
				cb_start_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_lang_String_);
			return cb_start_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument into a C# string before calling Start, so overrides
		/// receive a managed string.
		/// </summary>
		static void n_Start_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaVerificationAmazon __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaVerificationAmazon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for start(String), zero until the first outbound call.
		/// </summary>
		static IntPtr id_start_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerificationAmazon']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("start", "(Ljava/lang/String;)V", "GetStart_Ljava_lang_String_Handler")]
		public virtual unsafe void Start (string p0)
		{
			if (id_start_Ljava_lang_String_ == IntPtr.Zero)
				id_start_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/lang/String;)V");
			// Creates a local string reference for the argument; it is freed in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch choice as the other instance calls; the non-virtual branch looks
				// up the ID on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string reference on every exit path, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
