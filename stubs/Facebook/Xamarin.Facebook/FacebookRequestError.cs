// Stand-in for Xamarin.Facebook.FacebookRequestError (Facebook SDK): why a Graph request failed.
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/FacebookRequestError", DoNotGenerateAcw = true)]
	public sealed class FacebookRequestError : Java.Lang.Object
	{
		public FacebookRequestError (string errorMessage)
		{
			ErrorMessage = errorMessage;
		}

		public string ErrorMessage { get; }

		public override string ToString ()
		{
			return "{FacebookRequestError: " + ErrorMessage + "}";
		}
	}
}
