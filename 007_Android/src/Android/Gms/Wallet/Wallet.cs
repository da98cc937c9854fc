/*
 * Exposes a Java wallet class to managed code through JNI. Static properties read and write two
 * static Java fields, and static methods forward their arguments to static Java methods. The
 * nested types wrap a Java options object and its builder. Each member looks up its JNI field or
 * method ID on first use and keeps it in a static IntPtr, so later calls skip the lookup. Every
 * member resolves the Java class through a class_ref property that caches the class handle. Object
 * results arrive as JNI local references and are handed to Java.Lang.Object.GetObject with
 * TransferLocalRef, so the managed wrapper takes over releasing them; WalletOptions is obtained by
 * creating a Builder, chaining SetEnvironment and SetTheme, then calling Build.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wallet {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet']"
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/Wallet", DoNotGenerateAcw=true)]
	public sealed class Wallet : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI ID of the static Java field API. IntPtr.Zero means it has not been looked up
		/// yet, and either accessor of Api fills it on first use.
		/// </summary>
		static IntPtr API_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet']/field[@name='API']"
		[Register ("API")]
		public static global::Android.Gms.Common.Apis.Api Api {
			get {
				// The descriptor string must match the Java field's type exactly, or the lookup
				// fails.
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// GetStaticObjectField returns a new local reference. GetObject with
				// TransferLocalRef takes ownership of it, so no DeleteLocalRef is needed here,
				// unlike in the setter.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Api> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			
			set {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// ToLocalJniHandle yields a local reference that this setter owns. The finally
				// block deletes it even when SetStaticField throws, so a failed set does not leave
				// it behind.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, API_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field-ID cache as API_jfieldId, here for the static Java field Payments. The
		/// getter wraps the result as the IPayments interface rather than a class.
		/// </summary>
		static IntPtr Payments_jfieldId;
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet']/field[@name='Payments']"
		[Register ("Payments")]
		public static global::Android.Gms.Wallet.IPayments Payments {
			get {
				if (Payments_jfieldId == IntPtr.Zero)
					Payments_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Payments", "Lcom/google/android/gms/wallet/Payments;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Payments_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.IPayments> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			
			set {
				if (Payments_jfieldId == IntPtr.Zero)
					Payments_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Payments", "Lcom/google/android/gms/wallet/Payments;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, Payments_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Holds the Java class handle once it has been resolved; every Wallet member reaches it
		/// through class_ref. The nested types keep their own handles.
		/// </summary>
		internal static IntPtr java_class_handle;
	
		internal static IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by reference, so the first call stores the
				// resolved class there and later calls reuse it.
				return JNIEnv.FindClass ("com/google/android/gms/wallet/Wallet", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for, here Wallet itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Wallet); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer says whether this wrapper takes over
		/// releasing the reference passed in.
		/// </summary>
		internal Wallet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet']/method[@name='changeMaskedWallet' and count(parameter)=4 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("changeMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public static void ChangeMaskedWallet (global::Android.Gms.Common.Apis.IGoogleApiClient p0, string p1, string p2, int p3)
		{
			// Method IDs use the same lazy cache as field IDs. The descriptor (GoogleApiClient,
			// String, String, int) returning void must match the Java method exactly.
			if (id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "changeMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;I)V");
			// Each managed string is copied into a new Java string local reference, and both are
			// deleted once the call returns. p0 goes across as its existing Java handle through
			// JValue and p3 as a plain int.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallStaticVoidMethod (class_ref, id_changeMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet']/method[@name='checkForPreAuthorization' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='int']]"
		[Register ("checkForPreAuthorization", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V", "")]
		public static void CheckForPreAuthorization (global::Android.Gms.Common.Apis.IGoogleApiClient p0, int p1)
		{
			if (id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I == IntPtr.Zero)
				id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I = JNIEnv.GetStaticMethodID (class_ref, "checkForPreAuthorization", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V");
			// No argument needs conversion here: p0 is passed by its Java handle and p1 as an int,
			// so there are no local references to release.
			JNIEnv.CallStaticVoidMethod (class_ref, id_checkForPreAuthorization_Lcom_google_android_gms_common_api_GoogleApiClient_I, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet']/method[@name='loadFullWallet' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='com.google.android.gms.wallet.FullWalletRequest'] and parameter[3][@type='int']]"
		[Register ("loadFullWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/FullWalletRequest;I)V", "")]
		public static void LoadFullWallet (global::Android.Gms.Common.Apis.IGoogleApiClient p0, global::Android.Gms.Wallet.FullWalletRequest p1, int p2)
		{
			if (id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I == IntPtr.Zero)
				id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I = JNIEnv.GetStaticMethodID (class_ref, "loadFullWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/FullWalletRequest;I)V");
			// The request object p1 is passed as its existing Java handle. The Java method is
			// void, so nothing comes back to the caller.
			JNIEnv.CallStaticVoidMethod (class_ref, id_loadFullWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_FullWalletRequest_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet']/method[@name='loadMaskedWallet' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='com.google.android.gms.wallet.MaskedWalletRequest'] and parameter[3][@type='int']]"
		[Register ("loadMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/MaskedWalletRequest;I)V", "")]
		public static void LoadMaskedWallet (global::Android.Gms.Common.Apis.IGoogleApiClient p0, global::Android.Gms.Wallet.MaskedWalletRequest p1, int p2)
		{
			if (id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I == IntPtr.Zero)
				id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I = JNIEnv.GetStaticMethodID (class_ref, "loadMaskedWallet", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/MaskedWalletRequest;I)V");
			// Same shape as LoadFullWallet, differing only in the request type and descriptor;
			// each overload keeps its own cached method ID.
			JNIEnv.CallStaticVoidMethod (class_ref, id_loadMaskedWallet_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_MaskedWalletRequest_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet']/method[@name='notifyTransactionStatus' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='com.google.android.gms.wallet.NotifyTransactionStatusRequest']]"
		[Register ("notifyTransactionStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest;)V", "")]
		public static void NotifyTransactionStatus (global::Android.Gms.Common.Apis.IGoogleApiClient p0, global::Android.Gms.Wallet.NotifyTransactionStatusRequest p1)
		{
			if (id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ == IntPtr.Zero)
				id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_ = JNIEnv.GetStaticMethodID (class_ref, "notifyTransactionStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/wallet/NotifyTransactionStatusRequest;)V");
			// This method takes no int argument, so its descriptor ends with the request type
			// right before ")V".
			JNIEnv.CallStaticVoidMethod (class_ref, id_notifyTransactionStatus_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_wallet_NotifyTransactionStatusRequest_, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet.WalletOptions']"
		[global::Android.Runtime.Register ("com/google/android/gms/wallet/Wallet$WalletOptions", DoNotGenerateAcw=true)]
		public sealed class WalletOptions : global::Java.Lang.Object, global::Android.Gms.Common.Apis.Api.IApiOptionsHasOptions {

			/// <summary>
			/// Cached ID of the instance field environment. It is looked up with GetFieldID against
			/// WalletOptions.class_ref, not Wallet's, because the field belongs to the nested Java
			/// class.
			/// </summary>
			static IntPtr environment_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet.WalletOptions']/field[@name='environment']"
			[Register ("environment")]
			public int Environment {
				get {
					if (environment_jfieldId == IntPtr.Zero)
						environment_jfieldId = JNIEnv.GetFieldID (class_ref, "environment", "I");
					// Reads the int from this wrapper's own Java object through Handle, so the
					// wrapper must be bound to a live instance. The value is read fresh on every
					// access.
					return JNIEnv.GetIntField (Handle, environment_jfieldId);
				}
				set {
					if (environment_jfieldId == IntPtr.Zero)
						environment_jfieldId = JNIEnv.GetFieldID (class_ref, "environment", "I");
					// Writes straight into the Java object's field; no range check is made on
					// value here.
					JNIEnv.SetField (Handle, environment_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID of the instance field theme, filled lazily the same way as
			/// environment_jfieldId.
			/// </summary>
			static IntPtr theme_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet.WalletOptions']/field[@name='theme']"
			[Register ("theme")]
			public int Theme {
				get {
					if (theme_jfieldId == IntPtr.Zero)
						theme_jfieldId = JNIEnv.GetFieldID (class_ref, "theme", "I");
					return JNIEnv.GetIntField (Handle, theme_jfieldId);
				}
				set {
					if (theme_jfieldId == IntPtr.Zero)
						theme_jfieldId = JNIEnv.GetFieldID (class_ref, "theme", "I");
					JNIEnv.SetField (Handle, theme_jfieldId, value);
				}
			}
			
			/// <summary>
			/// Separate class handle cache for Wallet$WalletOptions; the $ is how JNI names a
			/// nested class.
			/// </summary>
			internal static IntPtr java_class_handle;
		
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/wallet/Wallet$WalletOptions", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WalletOptions); }
			}

			/// <summary>
			/// Managed code gets a WalletOptions only by wrapping an existing handle, such as the
			/// one Build returns.
			/// </summary>
			internal WalletOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet.WalletOptions.Builder']"
			[global::Android.Runtime.Register ("com/google/android/gms/wallet/Wallet$WalletOptions$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : global::Java.Lang.Object {
				/// <summary>
				/// Class handle cache for Wallet$WalletOptions$Builder, filled on first use of its
				/// class_ref.
				/// </summary>
				internal static IntPtr java_class_handle;
			
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/google/android/gms/wallet/Wallet$WalletOptions$Builder", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Builder); }
				}

				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Caches the ID of the parameterless Java constructor, named "&lt;init&gt;" with
				/// descriptor "()V".
				/// </summary>
				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet.WalletOptions.Builder']/constructor[@name='Wallet.WalletOptions.Builder' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// If a Java object is already bound to this wrapper when the body runs, no new
					// one is created.
					if (Handle != IntPtr.Zero)
						return;

					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Creation takes two steps. StartCreateInstance allocates the Java object and
					// SetHandle binds it to this wrapper, then FinishCreateInstance runs the
					// constructor on that handle.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}

				static IntPtr id_build;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet.WalletOptions.Builder']/method[@name='build' and count(parameter)=0]"
				[Register ("build", "()Lcom/google/android/gms/wallet/Wallet$WalletOptions;", "")]
				public global::Android.Gms.Wallet.Wallet.WalletOptions Build ()
				{
					// CallObjectMethod returns a local reference to the built options object,
					// which GetObject takes over with TransferLocalRef.
					if (id_build == IntPtr.Zero)
						id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/wallet/Wallet$WalletOptions;");
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Wallet.WalletOptions> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				}

				static IntPtr id_setEnvironment_I;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet.WalletOptions.Builder']/method[@name='setEnvironment' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setEnvironment", "(I)Lcom/google/android/gms/wallet/Wallet$WalletOptions$Builder;", "")]
				public global::Android.Gms.Wallet.Wallet.WalletOptions.Builder SetEnvironment (int p0)
				{
					if (id_setEnvironment_I == IntPtr.Zero)
						id_setEnvironment_I = JNIEnv.GetMethodID (class_ref, "setEnvironment", "(I)Lcom/google/android/gms/wallet/Wallet$WalletOptions$Builder;");
					// Wraps the builder that Java returns so calls can be chained, e.g. new
					// Builder().SetEnvironment(e).SetTheme(t).Build().
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Wallet.WalletOptions.Builder> (JNIEnv.CallObjectMethod (Handle, id_setEnvironment_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				}

				static IntPtr id_setTheme_I;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet']/class[@name='Wallet.WalletOptions.Builder']/method[@name='setTheme' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setTheme", "(I)Lcom/google/android/gms/wallet/Wallet$WalletOptions$Builder;", "")]
				public global::Android.Gms.Wallet.Wallet.WalletOptions.Builder SetTheme (int p0)
				{
					if (id_setTheme_I == IntPtr.Zero)
						id_setTheme_I = JNIEnv.GetMethodID (class_ref, "setTheme", "(I)Lcom/google/android/gms/wallet/Wallet$WalletOptions$Builder;");
					// Passes the theme as an int JValue and returns the Java-side builder for
					// further chaining.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Wallet.WalletOptions.Builder> (JNIEnv.CallObjectMethod (Handle, id_setTheme_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				}

			}
		}

	}
}
