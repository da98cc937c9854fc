/*
 * Lets managed code call a Java object that implements com.google.android.gms.wallet.Payments, and
 * lets Java call back into a managed IPayments implementation. The constructor first checks that
 * the handle is an instance of the Java interface. It then keeps a global reference to the
 * object's runtime class, and each outgoing wrapper uses that reference to look up and cache its
 * JNI method ID on first use. Incoming calls go through lazily built static delegates, which turn
 * raw JNI handles back into managed objects before dispatching. Dispose releases the class
 * reference before the base object is torn down.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Gms.Wallet {
	/// <summary>
	/// Binds this type to the Java name com/google/android/gms/wallet/Payments;
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for this managed class.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/Payments", DoNotGenerateAcw=true)]
	internal class IPaymentsInvoker : Java.Lang.Object, global::Android.Gms.Wallet.IPayments {
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, which every GetMethodID
		/// call below resolves against; it is IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle typed as IPayments; transfer states whether
		/// ownership of the handle reference passes to the returned object.
		/// </summary>
		public static IPayments GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPayments> (handle, transfer);
		}
		
		/// <summary>
		/// Runs as an argument to the base constructor, so a handle of the wrong Java type is
		/// rejected before any base state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the actual Java class of the handle, which helps tell an
			// unexpected type apart from a wrong cast.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (	"Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle),
				                                               "com.google.android.gms.wallet.Payments"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first because later method-ID lookups would use a dangling
		/// reference; zeroing it makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPaymentsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives the object's actual class, which may be an implementing class
			// rather than the interface, so method IDs resolve against the real target.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is only valid within the current JNI frame, so it is promoted to a
			// global one that outlives this constructor and the local copy is dropped right after.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the class reference cached in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports this invoker type to the base rather than the interface type.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IPaymentsInvoker); }
		}

		/// <summary>
		/// Cached native-callable delegate for changeMaskedWallet, shared across all instances and
		/// built at most once by the getter below.
		/// </summary>
		static Delegate cb_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls the handler getters, so warning 0169 is silenced around them
		/// and their n_ targets.
		/// </summary>
		static Delegate GetChangeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ChangeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I);
			return cb_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point from Java: each handle is wrapped with DoNotTransfer because the JNI caller
		/// still owns those references.
		/// </summary>
		static void n_ChangeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed implementation after the JNI handles have been converted
			// to the client object, two strings and the int.
			__this.ChangeMaskedWallet (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I;
		public void ChangeMaskedWallet (global::Android.Gms.Common.Apis.IGoogleApiClient p0, string p1, string p2, int p3)
		{
			// The signature string must match the Java method exactly: GoogleApiClient, String,
			// String, int, returning void (V); any mismatch makes the lookup fail.
			if (id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "changeMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;I)V");
			// Each string becomes a new Java local reference, which must stay alive until
			// CallVoidMethod returns and is released right after.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The client object goes across as its Java handle through JValue, and the int is
			// passed as a primitive.
			JNIEnv.CallVoidMethod  (Handle, id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			// Deleting the temporary string references keeps repeated calls from filling the JNI
			// local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Same pattern for checkForPreAuthorization, which takes a client and an int and so needs
		/// only one IntPtr argument beyond jnienv and this.
		/// </summary>
		static Delegate cb_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I;
#pragma warning disable 0169
		static Delegate GetCheckForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_IHandler ()
		{
			if (cb_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I == null)
				cb_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_CheckForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I);
			return cb_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I;
		}

		/// <summary>
		/// Converts the client handle without taking ownership and passes the int through
		/// unchanged.
		/// </summary>
		static void n_CheckForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckForPreAuthorization (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I;
		public void CheckForPreAuthorization (global::Android.Gms.Common.Apis.IGoogleApiClient p0, int p1)
		{
			// Method ID cached on first call; the descriptor (GoogleApiClient;I)V gives the Java
			// parameter order the JValue list below must follow.
			if (id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I == IntPtr.Zero)
				id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I = JNIEnv.GetMethodID (class_ref, "checkForPreAuthorization", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V");
			JNIEnv.CallVoidMethod  (Handle, id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate cache for loadFullWallet; the FullWalletRequest argument arrives as an IntPtr
		/// handle.
		/// </summary>
		static Delegate cb_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I;
#pragma warning disable 0169
		static Delegate GetLoadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_IHandler ()
		{
			if (cb_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I == null)
				cb_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_LoadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I);
			return cb_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I;
		}

		/// <summary>
		/// Both object handles are wrapped with DoNotTransfer, so the managed peers do not release
		/// the caller's references.
		/// </summary>
		static void n_LoadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Wallet.FullWalletRequest p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.FullWalletRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadFullWallet (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I;
		public void LoadFullWallet (global::Android.Gms.Common.Apis.IGoogleApiClient p0, global::Android.Gms.Wallet.FullWalletRequest p1, int p2)
		{
			// No strings are marshalled here, so unlike ChangeMaskedWallet there are no temporary
			// references to delete after the call.
			if (id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I == IntPtr.Zero)
				id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I = JNIEnv.GetMethodID (class_ref, "loadFullWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/FullWalletRequest;I)V");
			JNIEnv.CallVoidMethod  (Handle, id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate cache for loadMaskedWallet, with the same shape as loadFullWallet but a
		/// MaskedWalletRequest argument.
		/// </summary>
		static Delegate cb_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I;
#pragma warning disable 0169
		static Delegate GetLoadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_IHandler ()
		{
			if (cb_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I == null)
				cb_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_LoadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I);
			return cb_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I;
		}

		/// <summary>
		/// Rebuilds the client and the MaskedWalletRequest from their handles and forwards the int
		/// as is.
		/// </summary>
		static void n_LoadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Wallet.MaskedWalletRequest p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadMaskedWallet (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I;
		public void LoadMaskedWallet (global::Android.Gms.Common.Apis.IGoogleApiClient p0, global::Android.Gms.Wallet.MaskedWalletRequest p1, int p2)
		{
			// Looks up loadMaskedWallet once per instance using the runtime class reference from
			// the constructor.
			if (id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I == IntPtr.Zero)
				id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I = JNIEnv.GetMethodID (class_ref, "loadMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/MaskedWalletRequest;I)V");
			JNIEnv.CallVoidMethod  (Handle, id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// This method has no trailing int parameter, so its name ends after the request type and
		/// its Action takes four IntPtr values.
		/// </summary>
		static Delegate cb_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_;
#pragma warning disable 0169
		static Delegate GetNotifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_Handler ()
		{
			if (cb_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ == null)
				cb_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_);
			return cb_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_;
		}

		/// <summary>
		/// Receives only the client and request handles, both wrapped without taking ownership.
		/// </summary>
		static void n_NotifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Gms.Wallet.IPayments __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Wallet.NotifyTransactionStatusRequest p1 = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.NotifyTransactionStatusRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyTransactionStatus (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_;
		public void NotifyTransactionStatus (global::Android.Gms.Common.Apis.IGoogleApiClient p0, global::Android.Gms.Wallet.NotifyTransactionStatusRequest p1)
		{
			// Descriptor (GoogleApiClient;NotifyTransactionStatusRequest;)V: two object arguments
			// and a void return.
			if (id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ == IntPtr.Zero)
				id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ = JNIEnv.GetMethodID (class_ref, "notifyTransactionStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest;)V");
			JNIEnv.CallVoidMethod  (Handle, id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Resolved once when the type is initialized and read only by Validate to check handles
		/// before construction.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wallet/Payments");
	}
}
