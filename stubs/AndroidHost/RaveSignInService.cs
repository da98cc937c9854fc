// Stand-in for the Java side of the sign-in service behind 002_Com's LorvozaRave and
// 004_COValmeliaSdk's RaveUsers/RaveSocial bindings: there is no JVM here. The real service shows
// its sign-in screens (or a provider's login) and, once the user has signed in, reports LOGGED_IN to
// the login status listener the game set up; here the user accepts at once. The account (its user
// id) is made at the first sign-in and is the one that signs in again after a log-out; each sign-in
// gets a new access token. Before a sign-in there is no current user. The user's display name is
// made from its id: "User " and the id's first eight characters.
// The friends: the run names a friends file in RAVE_FRIENDS_FILE (a JSON array of players, each
// { "name", "facebookId", "raveId" }; the game server reads more of it). With one, the account is
// linked to Facebook (a Facebook id made with the account, and the Facebook SDK's access token set
// at each sign-in, cleared at the log-out), and the user's contacts are its players, each a Facebook
// contact. Without one the user has no Facebook link and no contacts.
// The profile screen (presentProfile, shown when the signed-in user taps the sign-in button): the
// user picks its log-out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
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
		const string ContactsClass = "co/valmelia/sdk/core/RaveContacts";
		const string ContactClass = "co/valmelia/sdk/core/RaveContact";

		static readonly object gate = new object ();
		static IntPtr statusListener;
		static IntPtr user;
		static string userId;
		static string token;
		static string linkedFacebookId;
		static bool signedIn;
		// The contacts as the last update found them: each contact's handle and its player.
		static readonly Dictionary<IntPtr, JsonNode> contacts = new Dictionary<IntPtr, JsonNode> ();
		static IList<IRaveContact> contactList = new List<IRaveContact> ();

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
			JavaSide.Register (UserClass, "getDisplayName", "()Ljava/lang/String;", (self, args) => (long) JNIEnv.NewString ("User " + userId.Substring (0, 8)));
			JavaSide.Register (UserClass, "getFacebookId", "()Ljava/lang/String;", (self, args) => (long) JNIEnv.NewString (FacebookId));
			JavaSide.Register (RaveClass, "presentProfile", "(Landroid/app/Activity;)V", (self, args) => {
				LogOut ();
				return 0;
			});
			// The contacts: an update reads the friends file again, then tells the listener.
			JavaSide.Register (ContactsClass, "updateAll", "(Lco/valmelia/sdk/RaveCompletionListener;)V", (self, args) => {
				UpdateContacts ();
				var listener = Java.Lang.Object.GetObject<IRaveCompletionListener> ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer);
				listener?.OnComplete (null);
				return 0;
			});
			JavaSide.Register (ContactsClass, "getAll", "()Ljava/util/List;", (self, args) => {
				lock (gate)
					return (long) JavaList<IRaveContact>.ToLocalJniHandle (contactList);
			});
			JavaSide.Register (ContactClass, "isFacebook", "()Z", (self, args) => 1);
			JavaSide.Register (ContactClass, "getUser", "()Lco/valmelia/sdk/core/RaveUser;", (self, args) => 0);
			JavaSide.Register (ContactClass, "getDisplayName", "()Ljava/lang/String;", (self, args) => (long) JNIEnv.NewString ((string) Contact (self) ? ["name"]));
			JavaSide.Register (ContactClass, "getRaveId", "()Ljava/lang/String;", (self, args) => (long) JNIEnv.NewString ((string) Contact (self) ? ["raveId"]));
			JavaSide.Register (ContactClass, "getPictureURL", "()Ljava/lang/String;", (self, args) => 0);
			JavaSide.Register (ContactClass, "getExternalIds", "()Ljava/util/HashMap;", (self, args) =>
				(long) JavaDictionary<string, string>.ToLocalJniHandle (new Dictionary<string, string> { ["Facebook"] = (string) Contact (self) ? ["facebookId"] }));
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
			JavaSide.Register (SocialClass, "logOut", "()V", (self, args) => {
				LogOut ();
				return 0;
			});
		}

		// A log-out of the signed-in user is reported as LOGGED_OUT; a second one changes nothing.
		static void LogOut ()
		{
			bool wasSignedIn;
			lock (gate) {
				wasSignedIn = signedIn;
				signedIn = false;
			}
			if (!wasSignedIn)
				return;
			Xamarin.Facebook.AccessToken.CurrentAccessToken = null;
			ReportStatus (RaveLoginStatusListenerRaveLoginStatus.LoggedOut);
		}

		static string FriendsFile => System.Environment.GetEnvironmentVariable ("RAVE_FRIENDS_FILE");

		// The account's Facebook link, there when the run gives a friends file.
		static string FacebookId => string.IsNullOrEmpty (FriendsFile) ? null : linkedFacebookId;

		static JsonNode Contact (IntPtr handle)
		{
			lock (gate)
				return contacts.TryGetValue (handle, out var friend) ? friend : null;
		}

		static void UpdateContacts ()
		{
			var file = FriendsFile;
			var players = SignedIn && FacebookId != null && File.Exists (file) ? JsonNode.Parse (File.ReadAllText (file)).AsArray ().ToList () : new List<JsonNode> ();
			lock (gate) {
				contacts.Clear ();
				foreach (var player in players)
					contacts [JNIEnv.AllocObject (ContactClass)] = player;
				contactList = contacts.Keys.Select (h => Java.Lang.Object.GetObject<IRaveContact> (h, JniHandleOwnership.DoNotTransfer)).ToList ();
			}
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
					linkedFacebookId = new Random ().NextInt64 (100000000000000, 999999999999999).ToString ();
				}
				token = Guid.NewGuid ().ToString ("N");
				signedIn = true;
			}
			if (FacebookId != null)
				Xamarin.Facebook.AccessToken.CurrentAccessToken = new Xamarin.Facebook.AccessToken ("fb" + token, new List<string> ());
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
