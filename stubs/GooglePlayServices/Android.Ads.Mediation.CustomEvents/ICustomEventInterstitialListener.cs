// Stand-in for Android.Ads.Mediation.CustomEvents.ICustomEventInterstitialListener (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads.Mediation.CustomEvents
{
	[Register ("com/google/ads/mediation/customevent/CustomEventInterstitialListener", "", "Android.Ads.Mediation.CustomEvents.ICustomEventInterstitialListenerInvoker")]
	public interface ICustomEventInterstitialListener : ICustomEventListener
	{
		void OnReceivedAd ();
	}
}
