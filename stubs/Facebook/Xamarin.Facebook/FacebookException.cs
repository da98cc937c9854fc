// Stand-in for Xamarin.Facebook.FacebookException (Facebook SDK): there is no Android here.
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/FacebookException", DoNotGenerateAcw = true)]
	public class FacebookException : Java.Lang.RuntimeException
	{
		protected FacebookException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FacebookException (string message) : base (message) { }
	}
}
