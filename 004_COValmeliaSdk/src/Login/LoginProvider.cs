using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Login {

	/// <summary>
	/// Binding of the SDK's abstract Java base for third-party login providers. GplusLoginProvider
	/// overrides these members; login hosts and the scenes only pass providers on.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProvider", DoNotGenerateAcw=true)]
	public abstract partial class LoginProvider : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/login/LoginProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginProvider); }
		}

		protected LoginProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDisplayName;
		public virtual unsafe string DisplayName {
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isLoggedIn;
		public virtual unsafe bool IsLoggedIn {
			[Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler")]
			get {
				if (id_isLoggedIn == IntPtr.Zero)
					id_isLoggedIn = JNIEnv.GetMethodID (class_ref, "isLoggedIn", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isLoggedIn);
			}
		}

		static IntPtr id_getType;
		public virtual unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_addFriends;
		[Register ("addFriends", "()V", "GetAddFriendsHandler")]
		public virtual unsafe void AddFriends ()
		{
			if (id_addFriends == IntPtr.Zero)
				id_addFriends = JNIEnv.GetMethodID (class_ref, "addFriends", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_addFriends);
		}

		static IntPtr id_createNewRaveSession;
		[Register ("createNewRaveSession", "()V", "GetCreateNewRaveSessionHandler")]
		protected virtual unsafe void CreateNewRaveSession ()
		{
			if (id_createNewRaveSession == IntPtr.Zero)
				id_createNewRaveSession = JNIEnv.GetMethodID (class_ref, "createNewRaveSession", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_createNewRaveSession);
		}

		static IntPtr id_onStop;
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onStop);
		}

		static IntPtr id_requestProfile;
		[Register ("requestProfile", "()V", "GetRequestProfileHandler")]
		public virtual unsafe void RequestProfile ()
		{
			if (id_requestProfile == IntPtr.Zero)
				id_requestProfile = JNIEnv.GetMethodID (class_ref, "requestProfile", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_requestProfile);
		}

		/// <summary>
		/// Binding of the Java enum for the outcome of a login attempt; values are only passed on.
		/// </summary>
		[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProvider$LoginResult", DoNotGenerateAcw=true)]
		public sealed partial class LoginResult : global::Java.Lang.Enum {

			internal LoginResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding of the Java enum for what happened after a login; values are only passed on.
		/// </summary>
		[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProvider$PostLoginResult", DoNotGenerateAcw=true)]
		public sealed partial class PostLoginResult : global::Java.Lang.Enum {

			internal PostLoginResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Binding of the Java enum for which of a provider's tokens is asked for; values are only passed on.
		/// </summary>
		[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProvider$TokenType", DoNotGenerateAcw=true)]
		public sealed partial class TokenType : global::Java.Lang.Enum {

			internal TokenType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		/// <summary>
		/// Binding of the Java type naming what a provider does once its login finishes; values are
		/// only passed on.
		/// </summary>
		[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProvider$PostLoginAction", DoNotGenerateAcw=true)]
		public sealed partial class PostLoginAction : global::Java.Lang.Enum {

			internal PostLoginAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Java's LoginProvider.RaveReadinessListener, handed to StartReadinessCheck; it is only
		/// passed on here.
		/// </summary>
		[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProvider$RaveReadinessListener", "", "CO.Valmelia.Sdk.Login.LoginProvider/IRaveReadinessListenerInvoker")]
		public interface IRaveReadinessListener : IJavaObject, IDisposable {
		}

		[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProvider$RaveReadinessListener", DoNotGenerateAcw=true)]
		internal partial class IRaveReadinessListenerInvoker : global::Java.Lang.Object, IRaveReadinessListener {

			public IRaveReadinessListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}


	[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProvider", DoNotGenerateAcw=true)]
	internal partial class LoginProviderInvoker : LoginProvider {

		public LoginProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
