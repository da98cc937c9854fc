// Stand-in for Xamarin.Facebook.Login.LoginResult (Facebook SDK).
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Login
{
	[Register ("com/facebook/login/LoginResult", DoNotGenerateAcw = true)]
	public class LoginResult : Java.Lang.Object
	{
		protected LoginResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Nothing sets this, so it is always null here, while the SDK's LoginResult holds the
		/// token that the login granted.
		/// </summary>
		public AccessToken AccessToken { get; }
	}
}
