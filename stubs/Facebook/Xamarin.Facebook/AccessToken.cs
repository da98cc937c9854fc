// Stand-in for Xamarin.Facebook.AccessToken (Facebook SDK): nobody can sign in to Facebook here,
// so there is no current token unless one is set.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/AccessToken", DoNotGenerateAcw = true)]
	public sealed class AccessToken : Java.Lang.Object
	{
		public AccessToken (string token, ICollection<string> permissions)
		{
			Token = token;
			Permissions = permissions;
		}

		public static AccessToken CurrentAccessToken { get; set; }

		public string Token { get; }
		public ICollection<string> Permissions { get; }
	}
}
