// Stand-in for the Java side of the sign-in service behind 002_Com's LorvozaRave and
// 004_COValmeliaSdk's RaveUsers/RaveSocial bindings: there is no JVM here. The real service shows
// its sign-in screens (or a provider's login) and, once the user has signed in, reports LOGGED_IN to
// the login status listener the game set up; here the user accepts at once. The account (its user
// id) is made at the first sign-in and is the one that signs in again after a log-out; each sign-in
// gets a new access token. Before a sign-in there is no current user.
using System;
using Android.Runtime;
using CO.Valmelia.Sdk;
using CO.Valmelia.Sdk.Core;
using CO.Valmelia.Sdk.Login;

namespace AndroidHost
{
	static class RaveSignInService
	{
		const string RaveClass = "com/dalrivel/belvadex/veltavo/lorvozaRave";
		const string UsersClass = "co/valmelia/sdk/core/RaveUsers";
		const string UserClass = "co/valmelia/sdk/core/RaveUser";
		const string SocialClass = "co/ravesocial/sdk/RaveSocial";

		static readonly object gate = new object ();
		static IntPtr statusListener;
		static IntPtr user;
		static string userId;
		static string token;
		static bool signedIn;

		public static void Register ()
		{
			JavaSide.Register (RaveClass, "setupLoginStatusCallbackWithExternalCallback", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener;)V", (self, args) => {
				lock (gate)
					statusListener = (IntPtr) args [0];
				return 0;
			});
			JavaSide.Register (RaveClass, "presentSignIn", "(Landroid/app/Activity;)V", (self, args) => {
				SignIn ();
				return 0;
			});
			JavaSide.Register (RaveClass, "isAuthenticated", "()Z", (self, args) => SignedIn ? 1 : 0);
			JavaSide.Register (RaveClass, "currentRaveId", "()Ljava/lang/String;", (self, args) => SignedIn ? (long) JNIEnv.NewString (userId) : 0);
			JavaSide.Register (UsersClass, "getCurrent", "()Lco/valmelia/sdk/core/RaveUser;", (self, args) => SignedIn ? (long) user : 0);
			JavaSide.Register (UsersClass, "fetchAccessToken", "(Lco/valmelia/sdk/core/AccessTokenListener;)V", (self, args) => {
				var listener = Java.Lang.Object.GetObject<IAccessTokenListener> ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer);
				listener?.OnComplete (SignedIn ? token : null, null);
				return 0;
			});
			JavaSide.Register (UserClass, "getRaveId", "()Ljava/lang/String;", (self, args) => (long) JNIEnv.NewString (userId));
			// Signing in with a provider (or connecting it to the signed-in account): the user
			// accepts, then the completion listener hears of it without an error.
			JavaMethodImplementation loginWith = (self, args) => {
				SignIn ();
				var listener = Java.Lang.Object.GetObject<IRaveCompletionListener> ((IntPtr) args [1], JniHandleOwnership.DoNotTransfer);
				listener?.OnComplete (null);
				return 0;
			};
			JavaSide.Register (SocialClass, "loginWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", loginWith);
			JavaSide.Register (SocialClass, "connectTo", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", loginWith);
			// A log-out of the signed-in user is reported as LOGGED_OUT; a second one changes nothing.
			JavaSide.Register (SocialClass, "logOut", "()V", (self, args) => {
				bool wasSignedIn;
				lock (gate) {
					wasSignedIn = signedIn;
					signedIn = false;
				}
				if (wasSignedIn)
					ReportStatus (RaveLoginStatusListenerRaveLoginStatus.LoggedOut);
				return 0;
			});
		}

		static bool SignedIn {
			get { lock (gate) return signedIn; }
		}

		static void SignIn ()
		{
			lock (gate) {
				if (userId == null) {
					userId = Guid.NewGuid ().ToString ("N");
					user = JNIEnv.AllocObject (UserClass);
				}
				token = Guid.NewGuid ().ToString ("N");
				signedIn = true;
			}
			ReportStatus (RaveLoginStatusListenerRaveLoginStatus.LoggedIn);
		}

		static void ReportStatus (RaveLoginStatusListenerRaveLoginStatus status)
		{
			IntPtr listenerHandle;
			lock (gate)
				listenerHandle = statusListener;
			var listener = Java.Lang.Object.GetObject<IRaveLoginStatusListener> (listenerHandle, JniHandleOwnership.DoNotTransfer);
			listener?.OnLoginStatusChanged (status, null);
		}
	}
}
