// Stand-in for Android.Ads.Mediation.CustomEvents.ICustomEventInterstitial (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads.Mediation.CustomEvents
{
	[Register ("com/google/ads/mediation/customevent/CustomEventInterstitial", "", "Android.Ads.Mediation.CustomEvents.ICustomEventInterstitialInvoker")]
	public interface ICustomEventInterstitial : IJavaObject
	{
		void Destroy ();
		void RequestInterstitialAd (ICustomEventInterstitialListener p0, Android.App.Activity p1, string p2, string p3, Android.Ads.Mediation.MediationAdRequest p4, Java.Lang.Object p5);
		void ShowInterstitial ();
	}
}
