/*
 * Wraps a Java object of class bfgVerificationGoogle so managed code can call its Java methods and
 * Java can call back into managed overrides. Each Java method has two sides. The managed method
 * caches a JNI method ID and calls into Java. A static handler getter and an n_ callback are named
 * in the Register attribute, so that Java calls reach the managed virtual method. All static
 * handles, method IDs and delegates are filled on first use and kept for the life of the process.
 * SharedInstance gives the Java-side instance wrapped as this type.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {

	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class by name, so no separate
	/// Java wrapper class is emitted for it; the JNI name must match the Java class exactly,
	/// including its lowercase first letter.
	/// </summary>
	[Register ("com/dalrivel/belvadex/zalvelin/bfgVerificationGoogle", DoNotGenerateAcw=true)]
	public class BfgVerificationGoogle : global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerification {
		/// <summary>
		/// Starts as IntPtr.Zero and is filled through the ref argument the first time class_ref is
		/// read, so later reads reuse the same global class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this type goes through here, so a wrong class name fails every
		/// call, not just one.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/bfgVerificationGoogle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: each call compares the runtime type against ThresholdType to
		/// choose virtual or nonvirtual dispatch against this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BfgVerificationGoogle); }
		}

		/// <summary>
		/// Used when a Java reference already exists, for example from SharedInstance or a
		/// callback; transfer says whether this wrapper takes over the JNI reference or leaves it
		/// with the caller.
		/// </summary>
		protected BfgVerificationGoogle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of client_verification; null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Client_verification names this getter, and the runtime calls
		/// it when binding the native method. It builds the delegate once and returns the same
		/// instance afterwards so it is not collected while Java can still call it.
		/// </summary>
		static Delegate GetClient_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_Handler ()
		{
			if (cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ == null)
				cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_);
			return cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here when it invokes client_verification on an object with a managed peer.
		/// The this pointer and both arguments are looked up with DoNotTransfer because those local
		/// references belong to the JNI call frame. The call then goes through the managed virtual,
		/// so a subclass override decides the boolean handed back to Java.
		/// </summary>
		static bool n_Client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Client_verification (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual Java call; resolved against class_ref once and reused
		/// by every later call.
		/// </summary>
		static IntPtr id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_;
		/// <summary>
		/// The descriptor ends in Z, so the Java method returns a boolean, which is passed back
		/// unchanged as the managed result.
		/// </summary>
		[Register ("client_verification", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;Ljava/lang/String;)Z", "GetClient_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_Handler")]
		protected override unsafe bool Client_verification (global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p0, string p1)
		{
			if (id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ == IntPtr.Zero)
				id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "client_verification", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;Ljava/lang/String;)Z");
			// The managed string becomes a new JNI local reference that has to be released; the
			// try/finally below makes sure this happens even if the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two-slot stack array follows the descriptor order: the Purchase handle comes
				// first, then the string reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				bool __ret;
				// When the object is exactly this type, a virtual call lets Java pick the most
				// derived Java implementation. For a managed subclass, a nonvirtual call reaches
				// this class's Java body directly. Otherwise a base call from a managed override
				// would come back through Java into n_ and the override again. The nonvirtual path
				// looks up its method ID on every call rather than caching it.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "client_verification", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Releasing the local reference here keeps the JNI local reference table from
				// growing across repeated calls made from a long-running native frame.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the Java callback notification_health_check_failed; it follows the
		/// same lazy, create-once rule as the other cb_ fields.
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
		/// Converts the incoming NSNotification reference to its managed wrapper without taking
		/// ownership, then dispatches through the virtual method so a managed override receives the
		/// failure notification.
		/// </summary>
		static void n_Notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_health_check_failed (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for notification_health_check_failed, cached after the first successful lookup
		/// against class_ref.
		/// </summary>
		static IntPtr id_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_;
		[Register ("notification_health_check_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_health_check_failed (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_health_check_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			// The notification is already a Java-backed object, so its handle goes straight into
			// the argument slot. No temporary local reference is created, which is why this method
			// has no finally block.
			__args [0] = new JValue (p0);
			// Same dispatch choice as in Client_verification: virtual for this exact type,
			// nonvirtual against ThresholdClass for managed subclasses to avoid re-entering the
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_health_check_failed_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_health_check_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the success-side health-check callback; created once by the getter
		/// below.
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
		/// Java enters here with the notification as a borrowed local reference; the managed
		/// virtual then runs with the wrapped NSNotification.
		/// </summary>
		static void n_Notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_health_check_successful (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_;
		/// <summary>
		/// Overridable receiver for health-check success. It has the same signature,
		/// "(Lcom/dalrivel/belvadex/NSNotification;)V", as the failure callback.
		/// </summary>
		[Register ("notification_health_check_successful", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_health_check_successful (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_health_check_successful", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The virtual call goes through the cached ID; the nonvirtual branch resolves its ID
			// against ThresholdClass each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_health_check_successful_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_health_check_successful", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notification_reporting_event_failed; null until the runtime first
		/// asks for the handler.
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
		/// Borrowed references are wrapped, then passed to the managed virtual so subclasses can
		/// react to a failed reporting event.
		/// </summary>
		static void n_Notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_reporting_event_failed (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for the reporting-failure call, filled on first use.
		/// </summary>
		static IntPtr id_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_;
		[Register ("notification_reporting_event_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_reporting_event_failed (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_reporting_event_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact-type check sends calls on a plain wrapper through Java's virtual dispatch.
			// Calls on a managed subclass go nonvirtually to this class's Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_reporting_event_failed_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_reporting_event_failed", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the reporting-success callback, following the same create-once
		/// pattern.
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
		/// Wraps the borrowed this and notification references, then forwards to the overridable
		/// managed method.
		/// </summary>
		static void n_Notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_reporting_event_succeeded (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for notification_reporting_event_succeeded; it is resolved against class_ref,
		/// not the runtime class.
		/// </summary>
		static IntPtr id_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_;
		[Register ("notification_reporting_event_succeeded", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_reporting_event_succeeded (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_reporting_event_succeeded", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other notification methods; only the nonvirtual branch
			// repeats the method ID lookup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_reporting_event_succeeded_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_reporting_event_succeeded", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onPurchaseFinished, which takes two arguments, a GooglePurchase and a
		/// string.
		/// </summary>
		static Delegate cb_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetOnPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_Handler ()
		{
			if (cb_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_ == null)
				cb_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_);
			return cb_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// The purchase object and the string are both read as borrowed references; the string is
		/// copied into a managed string before the virtual call runs.
		/// </summary>
		static void n_OnPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPurchaseFinished (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPurchaseFinished, kept after the first lookup.
		/// </summary>
		static IntPtr id_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_;
		[Register ("onPurchaseFinished", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;Ljava/lang/String;)V", "GetOnPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPurchaseFinished (global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0, string p1)
		{
			if (id_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPurchaseFinished", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;Ljava/lang/String;)V");
			// As in Client_verification, the string argument needs a temporary local reference,
			// which the finally block below releases.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Argument order matches the descriptor: the purchase handle comes first, then the
				// string reference.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPurchaseFinished", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;Ljava/lang/String;)V"), __args);
			} finally {
				// Runs whether or not the Java call succeeds, so each call leaves no local
				// reference behind.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for setup, which takes no arguments, so its delegate carries only the JNI
		/// environment and the this pointer.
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
		/// Java reaches the managed Setup override through this callback; no argument conversion is
		/// needed.
		/// </summary>
		static void n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Setup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setup, cached on first call.
		/// </summary>
		static IntPtr id_setup;
		/// <summary>
		/// Setup overrides a protected member of the base type, so the Java setup method can be
		/// overridden from managed subclasses while staying hidden from outside callers.
		/// </summary>
		[Register ("setup", "()V", "GetSetupHandler")]
		protected override void Setup ()
		{
			if (id_setup == IntPtr.Zero)
				id_setup = JNIEnv.GetMethodID (class_ref, "setup", "()V");
			// With no arguments, the calls omit the JValue array but follow the same exact-type
			// versus subclass dispatch rule.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setup);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setup", "()V"));
		}

		/// <summary>
		/// Static method ID, looked up with GetStaticMethodID because sharedInstance is a class
		/// method rather than an instance method.
		/// </summary>
		static IntPtr id_sharedInstance;
		/// <summary>
		/// The empty handler name means Java has no callback into managed code here; a static
		/// method cannot be overridden from managed subclasses.
		/// </summary>
		[Register ("sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/bfgVerificationGoogle;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle SharedInstance ()
		{
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/bfgVerificationGoogle;");
			// The static call returns a new local reference. TransferLocalRef hands that reference
			// to the returned wrapper, so this method does not release it itself.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for start, whose single string argument is converted on the callback
		/// path.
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
		/// Copies the borrowed Java string into a managed string, then calls the virtual Start so a
		/// managed override runs.
		/// </summary>
		static void n_Start_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerificationGoogle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for start, resolved once against class_ref.
		/// </summary>
		static IntPtr id_start_Ljava_lang_String_;
		[Register ("start", "(Ljava/lang/String;)V", "GetStart_Ljava_lang_String_Handler")]
		public virtual unsafe void Start (string p0)
		{
			if (id_start_Ljava_lang_String_ == IntPtr.Zero)
				id_start_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/lang/String;)V");
			// Creates the temporary Java string that the finally block below deletes once the call
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual dispatch for this exact type, nonvirtual for managed subclasses, so a
				// subclass calling base.Start reaches Java without looping back into its own
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string's local reference on every exit path, the same cleanup used in
				// Client_verification and OnPurchaseFinished.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
