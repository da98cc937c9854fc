// Stand-in for Xamarin.Facebook.AppEvents.AppEventsLogger (Facebook SDK): whether the app is
// counted as active is kept in memory; no event is sent.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.AppEvents
{
	[Register ("com/facebook/appevents/AppEventsLogger", DoNotGenerateAcw = true)]
	public class AppEventsLogger : Java.Lang.Object
	{
		protected AppEventsLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static bool IsAppActive { get; private set; }

		public static void ActivateApp (Android.Content.Context context, string applicationId)
		{
			IsAppActive = true;
		}

		public static void DeactivateApp (Android.Content.Context context, string applicationId)
		{
			IsAppActive = false;
		}

		AppEventsLogger () { }

		public static AppEventsLogger NewLogger (Android.Content.Context context)
		{
			return new AppEventsLogger ();
		}

		public void LogPurchase (Java.Math.BigDecimal purchaseAmount, Java.Util.Currency currency)
		{
		}

		// Nothing is sent anywhere.
		public void LogEvent (string eventName)
		{
		}
	}
}
