/*
 * Exposes a Java verification class to C# as an abstract base that managed code subclasses,
 * mapping its string constants, three protected instance fields and its methods onto JNI calls.
 * Calls from C# look up JNI field and method IDs against class_ref on first use and cache them.
 * They then call the Java method virtually, or, when the object is a managed subclass, call the
 * Java implementation nonvirtually through ThresholdClass. Calls from Java go the other way: each
 * registered method names a handler that lazily builds a delegate over a static n_ method, which
 * finds the managed peer for the Java handle and invokes its C# member. Client_verification and
 * Setup have only that Java-to-C# path, so subclasses must supply them.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper is produced for this type itself; the Java class
	/// named here already exists, and instances of this type are peers of it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/zalvelin/bfgVerification", DoNotGenerateAcw=true)]
	public abstract class BfgVerification : global::Java.Lang.Object {
		
		
		/// <summary>
		/// Each constant repeats its Java value so C# code can compare notification names without a
		/// JNI call; RegisterAttribute ties the constant to the Java field of that name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("NOTIFICATION_VERIFICATION_FAILED")]
		public const string NotificationVerificationFailed = (string) "NOTIFICATION_VERIFICATION_FAILED";
		
		[global::Android.Runtime.RegisterAttribute ("NOTIFICATION_VERIFICATION_STARTED")]
		public const string NotificationVerificationStarted = (string) "NOTIFICATION_VERIFICATION_STARTED";
		
		[global::Android.Runtime.RegisterAttribute ("NOTIFICATION_VERIFICATION_SUCCEEDED")]
		public const string NotificationVerificationSucceeded = (string) "NOTIFICATION_VERIFICATION_SUCCEEDED";

		/// <summary>
		/// Cached JNI field ID, zero until MCurrentSku is first read or written; it is static
		/// because field IDs belong to the class, not to any one object.
		/// </summary>
		static IntPtr mCurrent_sku_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("mCurrent_sku")]
		protected string MCurrentSku {
			get {
				// Lazy lookup keeps class resolution off the path until the field is used; a
				// concurrent first use only repeats the lookup for the same field.
				if (mCurrent_sku_jfieldId == IntPtr.Zero)
					mCurrent_sku_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrent_sku", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mCurrent_sku_jfieldId);
				// TransferLocalRef lets GetString release the local reference from GetObjectField
				// once the text is copied, so repeated reads do not fill the JNI local reference
				// table.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mCurrent_sku_jfieldId == IntPtr.Zero)
					mCurrent_sku_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrent_sku", "Ljava/lang/String;");
				// The new Java string is a local reference; once SetField stores it in the field
				// the object stays reachable through the field, so the local reference is deleted
				// in finally, even if SetField throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mCurrent_sku_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field-ID cache as mCurrent_sku_jfieldId, here for the mServer_tx_time string
		/// field.
		/// </summary>
		static IntPtr mServer_tx_time_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("mServer_tx_time")]
		protected string MServerTxTime {
			get {
				if (mServer_tx_time_jfieldId == IntPtr.Zero)
					mServer_tx_time_jfieldId = JNIEnv.GetFieldID (class_ref, "mServer_tx_time", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mServer_tx_time_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mServer_tx_time_jfieldId == IntPtr.Zero)
					mServer_tx_time_jfieldId = JNIEnv.GetFieldID (class_ref, "mServer_tx_time", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mServer_tx_time_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The field signature "I" is a primitive int, so MVmode goes through the int overloads and
		/// has no reference to create or delete.
		/// </summary>
		static IntPtr mVmode_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("mVmode")]
		protected int MVmode {
			get {
				if (mVmode_jfieldId == IntPtr.Zero)
					mVmode_jfieldId = JNIEnv.GetFieldID (class_ref, "mVmode", "I");
				return JNIEnv.GetIntField (Handle, mVmode_jfieldId);
			}
			set {
				if (mVmode_jfieldId == IntPtr.Zero)
					mVmode_jfieldId = JNIEnv.GetFieldID (class_ref, "mVmode", "I");
				JNIEnv.SetField (Handle, mVmode_jfieldId, value);
			}
		}

		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the cached handle after
		/// that; every field and method ID in this class is resolved against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/bfgVerification", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide dispatch in each wrapper method: when the
		/// runtime type equals ThresholdType the Java method is called virtually, otherwise the
		/// implementation in ThresholdClass is called nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BfgVerification); }
		}

		/// <summary>
		/// Written through the ref argument of FindClass in class_ref; zero until the class is
		/// first needed.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this peer takes
		/// over the given reference.
		/// </summary>
		protected BfgVerification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up by the public constructor the
		/// first time it builds a peer of exactly this type.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Java calls to client_verification reach the subclass override through the handler named
		/// here; the signature takes a Purchase and a String and returns a boolean, and no method
		/// ID is kept because C# never calls the Java version.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("client_verification", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;Ljava/lang/String;)Z", "GetClient_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_Handler")]
		protected abstract bool Client_verification (global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p0, string p1);

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public BfgVerification () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means a Java object exists for this peer, so creating
			// another would leave one unused; return at once.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own registered Java type so that
				// Java virtual calls on it reach the C# overrides. SetHandle runs between Start
				// and Finish, so the handle is attached before FinishCreateInstance runs the Java
				// constructor.
				if (GetType () != typeof (BfgVerification)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Reached only when the runtime type is exactly BfgVerification; the constructor
				// ID is looked up once and reused on later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached so the marshalling delegate for client_verification is built once and reused on
		/// every later Java call.
		/// </summary>
		static Delegate cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClient_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_Handler ()
		{
			if (cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ == null)
				cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_);
			return cb_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the raw JNI arguments into managed objects and forwards them to the override.
		/// DoNotTransfer is used because these references belong to the calling Java frame and must
		/// not be released here.
		/// </summary>
		static bool n_Client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed bool goes back unchanged as the Java boolean return value.
			bool __ret = __this.Client_verification (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual path of GetPurchaseParamsFromNotification; the nonvirtual path
		/// looks up its ID on ThresholdClass on each call.
		/// </summary>
		static IntPtr id_getPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_;
		static Delegate cb_getPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetGetPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_getPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_getPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_getPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_;
		}

		static IntPtr n_GetPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the managed result, so the Java
			// caller receives an object reference it can use after this native method returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPurchaseParamsFromNotification (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's result for the notification as a managed ZalveLinParams; TransferLocalRef
		/// makes that wrapper own the local reference the call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getPurchaseParamsFromNotification", "(Lcom/dalrivel/belvadex/NSNotification;)Lcom/dalrivel/belvadex/veltavo/zalveLinParams;", "GetGetPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		protected virtual unsafe global::Com.Dalrivel.Belvadex.Veltavo.ZalveLinParams GetPurchaseParamsFromNotification (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_getPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_getPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "getPurchaseParamsFromNotification", "(Lcom/dalrivel/belvadex/NSNotification;)Lcom/dalrivel/belvadex/veltavo/zalveLinParams;");
			try {
				// The one-slot argument array lives on the stack for this call only, which is
				// enough because JNI reads the arguments during the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Dalrivel.Belvadex.Veltavo.ZalveLinParams __ret;
				// Example: a subclass Foo that overrides this method and calls base has GetType()
				// == Foo, which differs from ThresholdType. The nonvirtual branch then runs Java's
				// own method, whereas a virtual call would land back in Foo's override through the
				// handler and recurse.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.ZalveLinParams> (JNIEnv.CallObjectMethod  (Handle, id_getPurchaseParamsFromNotification_Lcom_dalrivel_belvadex_NSNotification_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.ZalveLinParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPurchaseParamsFromNotification", "(Lcom/dalrivel/belvadex/NSNotification;)Lcom/dalrivel/belvadex/veltavo/zalveLinParams;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_sendPurchaseNotification_ZLjava_lang_String_;
		static Delegate cb_sendPurchaseNotification_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendPurchaseNotification_ZLjava_lang_String_Handler ()
		{
			// Delegate built once over n_SendPurchaseNotification, whose parameters are a boolean
			// and a String handle after the JNI environment and the Java this.
			if (cb_sendPurchaseNotification_ZLjava_lang_String_ == null)
				cb_sendPurchaseNotification_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SendPurchaseNotification_ZLjava_lang_String_);
			return cb_sendPurchaseNotification_ZLjava_lang_String_;
		}

		static void n_SendPurchaseNotification_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendPurchaseNotification (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (ZLjava/lang/String;)V means a boolean and a String returning void; the
		/// string is converted to a Java local reference before the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendPurchaseNotification", "(ZLjava/lang/String;)V", "GetSendPurchaseNotification_ZLjava_lang_String_Handler")]
		protected virtual unsafe void SendPurchaseNotification (bool p0, string p1)
		{
			if (id_sendPurchaseNotification_ZLjava_lang_String_ == IntPtr.Zero)
				id_sendPurchaseNotification_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendPurchaseNotification", "(ZLjava/lang/String;)V");
			// Created before try so that finally frees it on both success and exception paths.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendPurchaseNotification_ZLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendPurchaseNotification", "(ZLjava/lang/String;)V"), __args);
			} finally {
				// Deleted even when the Java call throws, so a failing call does not leak a local
				// reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_sendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_;
		static Delegate cb_sendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_;
#pragma warning disable 0169
		static Delegate GetSendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_Handler ()
		{
			if (cb_sendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_ == null)
				cb_sendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_);
			return cb_sendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_;
		}

		static void n_SendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Purchase is resolved from its handle without taking ownership; the Java caller
			// still holds that reference.
			global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p1 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendPurchaseNotificationWithReceipt (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("sendPurchaseNotificationWithReceipt", "(ZLcom/dalrivel/belvadex/zalvelin/Purchase;)V", "GetSendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_Handler")]
		protected virtual unsafe void SendPurchaseNotificationWithReceipt (bool p0, global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p1)
		{
			if (id_sendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_ == IntPtr.Zero)
				id_sendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_ = JNIEnv.GetMethodID (class_ref, "sendPurchaseNotificationWithReceipt", "(ZLcom/dalrivel/belvadex/zalvelin/Purchase;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// Purchase is already a Java peer, so its existing handle goes straight into the
				// argument slot and nothing needs to be freed after the call.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendPurchaseNotificationWithReceipt_ZLcom_dalrivel_belvadex_zalvelin_Purchase_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendPurchaseNotificationWithReceipt", "(ZLcom/dalrivel/belvadex/zalvelin/Purchase;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_sendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_;
		static Delegate cb_sendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_;
#pragma warning disable 0169
		static Delegate GetSendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_Handler ()
		{
			if (cb_sendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_ == null)
				cb_sendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_);
			return cb_sendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_;
		}

		static void n_SendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendSDKPurchaseServicesRequest (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes only a Purchase and returns nothing; dispatch follows the same
		/// virtual-or-nonvirtual rule as the other wrappers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendSDKPurchaseServicesRequest", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;)V", "GetSendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_Handler")]
		protected virtual unsafe void SendSDKPurchaseServicesRequest (global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p0)
		{
			if (id_sendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_ == IntPtr.Zero)
				id_sendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_ = JNIEnv.GetMethodID (class_ref, "sendSDKPurchaseServicesRequest", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendSDKPurchaseServicesRequest_Lcom_dalrivel_belvadex_zalvelin_Purchase_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSDKPurchaseServicesRequest", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_sendVerificationEndedNotification_ZLjava_lang_String_;
		static Delegate cb_sendVerificationEndedNotification_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendVerificationEndedNotification_ZLjava_lang_String_Handler ()
		{
			if (cb_sendVerificationEndedNotification_ZLjava_lang_String_ == null)
				cb_sendVerificationEndedNotification_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SendVerificationEndedNotification_ZLjava_lang_String_);
			return cb_sendVerificationEndedNotification_ZLjava_lang_String_;
		}

		static void n_SendVerificationEndedNotification_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendVerificationEndedNotification (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument shape as SendPurchaseNotification, a boolean and a String, but it targets
		/// the Java sendVerificationEndedNotification method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendVerificationEndedNotification", "(ZLjava/lang/String;)V", "GetSendVerificationEndedNotification_ZLjava_lang_String_Handler")]
		protected virtual unsafe void SendVerificationEndedNotification (bool p0, string p1)
		{
			if (id_sendVerificationEndedNotification_ZLjava_lang_String_ == IntPtr.Zero)
				id_sendVerificationEndedNotification_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendVerificationEndedNotification", "(ZLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendVerificationEndedNotification_ZLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendVerificationEndedNotification", "(ZLjava/lang/String;)V"), __args);
			} finally {
				// Frees the converted string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_sendVerificationStartedNotification_Ljava_lang_String_;
		static Delegate cb_sendVerificationStartedNotification_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendVerificationStartedNotification_Ljava_lang_String_Handler ()
		{
			if (cb_sendVerificationStartedNotification_Ljava_lang_String_ == null)
				cb_sendVerificationStartedNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendVerificationStartedNotification_Ljava_lang_String_);
			return cb_sendVerificationStartedNotification_Ljava_lang_String_;
		}

		static void n_SendVerificationStartedNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendVerificationStartedNotification (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a single String; the local reference made for it is freed in finally, as in the
		/// other string-taking wrappers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendVerificationStartedNotification", "(Ljava/lang/String;)V", "GetSendVerificationStartedNotification_Ljava_lang_String_Handler")]
		protected virtual unsafe void SendVerificationStartedNotification (string p0)
		{
			if (id_sendVerificationStartedNotification_Ljava_lang_String_ == IntPtr.Zero)
				id_sendVerificationStartedNotification_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendVerificationStartedNotification", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendVerificationStartedNotification_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendVerificationStartedNotification", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setVMode;
		static Delegate cb_setVMode;
#pragma warning disable 0169
		static Delegate GetSetVModeHandler ()
		{
			if (cb_setVMode == null)
				cb_setVMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetVMode);
			return cb_setVMode;
		}

		static void n_SetVMode (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Public, unlike the other wrappers, and takes no arguments, so no argument array or
		/// reference cleanup is needed; the same runtime-type check chooses the virtual or
		/// nonvirtual call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setVMode", "()V", "GetSetVModeHandler")]
		public virtual unsafe void SetVMode ()
		{
			if (id_setVMode == IntPtr.Zero)
				id_setVMode = JNIEnv.GetMethodID (class_ref, "setVMode", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVMode);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVMode", "()V"));
		}

		/// <summary>
		/// Setup is abstract, so only the Java-to-C# direction exists: this handler and n_Setup let
		/// Java's setup() reach the subclass override, and no method ID is kept for calling it from
		/// C#.
		/// </summary>
		static Delegate cb_setup;
#pragma warning disable 0169
		static Delegate GetSetupHandler ()
		{
			if (cb_setup == null)
				cb_setup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Setup);
			return cb_setup;
		}

		static void n_Setup (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Setup ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("setup", "()V", "GetSetupHandler")]
		protected abstract void Setup ();

		static IntPtr id_storeServerTime_Ljava_lang_String_;
		static Delegate cb_storeServerTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStoreServerTime_Ljava_lang_String_Handler ()
		{
			if (cb_storeServerTime_Ljava_lang_String_ == null)
				cb_storeServerTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StoreServerTime_Ljava_lang_String_);
			return cb_storeServerTime_Ljava_lang_String_;
		}

		static void n_StoreServerTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalrivel.Belvadex.Zalvelin.BfgVerification __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Zalvelin.BfgVerification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string is copied from the Java handle without taking ownership and passed to the
			// possibly overridden StoreServerTime.
			__this.StoreServerTime (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the string to Java's storeServerTime through the usual convert, call and free
		/// sequence.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("storeServerTime", "(Ljava/lang/String;)V", "GetStoreServerTime_Ljava_lang_String_Handler")]
		protected virtual unsafe void StoreServerTime (string p0)
		{
			if (id_storeServerTime_Ljava_lang_String_ == IntPtr.Zero)
				id_storeServerTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeServerTime", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_storeServerTime_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeServerTime", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the converted string on both normal and exceptional exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
