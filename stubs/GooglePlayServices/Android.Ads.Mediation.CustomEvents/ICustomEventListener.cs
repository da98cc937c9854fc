// Stand-in for Android.Ads.Mediation.CustomEvents.ICustomEventListener (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads.Mediation.CustomEvents
{
	[Register ("com/google/ads/mediation/customevent/CustomEventListener", "", "Android.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker")]
	public interface ICustomEventListener : IJavaObject
	{
		void OnDismissScreen ();
		void OnFailedToReceiveAd ();
		void OnLeaveApplication ();
		void OnPresentScreen ();
	}
}
