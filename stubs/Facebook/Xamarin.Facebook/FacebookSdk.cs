// Stand-in for Xamarin.Facebook.FacebookSdk (Facebook SDK): keeps its settings in memory; nothing
// is sent anywhere.
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/FacebookSdk", DoNotGenerateAcw = true)]
	public sealed class FacebookSdk : Java.Lang.Object
	{
		FacebookSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static bool IsInitialized { get; private set; }

		public static bool LimitEventAndDataUsage { get; private set; }

		public static void SdkInitialize (Android.Content.Context applicationContext)
		{
			// Ignores the context, while the SDK reads its app id and settings from it.
			IsInitialized = true;
		}

		public static void SetLimitEventAndDataUsage (Android.Content.Context context, bool limitEventUsage)
		{
			LimitEventAndDataUsage = limitEventUsage;
		}
	}
}
