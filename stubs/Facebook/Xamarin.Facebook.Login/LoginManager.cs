// Stand-in for Xamarin.Facebook.Login.LoginManager (Facebook SDK): there is no Facebook app here,
// so a login asked for is cancelled at once (the registered callback's OnCancel).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Xamarin.Facebook.Login
{
	[Register ("com/facebook/login/LoginManager", DoNotGenerateAcw = true)]
	public class LoginManager : Java.Lang.Object
	{
		IJavaObject callback;

		protected LoginManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		LoginManager () { }

		public static LoginManager Instance { get; } = new LoginManager ();

		public void RegisterCallback (IJavaObject callbackManager, IJavaObject callback)
		{
			this.callback = callback;
		}

		public void LogInWithPublishPermissions (Activity activity, ICollection<string> permissions)
		{
			callback?.GetType ().GetMethod ("OnCancel", Type.EmptyTypes)?.Invoke (callback, null);
		}

		public void LogOut ()
		{
			AccessToken.CurrentAccessToken = null;
		}
	}
}
