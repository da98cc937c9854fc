// Stand-in for Android.Ads.Mediation.IMediationInterstitialAdapter (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads.Mediation
{
	/// <summary>
	/// An interstitial ad adapter: its parameter classes, then request, show and destroy.
	/// </summary>
	[Register ("com/google/ads/mediation/MediationInterstitialAdapter", "", "Android.Ads.Mediation.IMediationInterstitialAdapterInvoker")]
	public interface IMediationInterstitialAdapter : IJavaObject
	{
		Java.Lang.Class AdditionalParametersType { get; }
		Java.Lang.Class ServerParametersType { get; }
		void Destroy ();
		void RequestInterstitialAd (IMediationInterstitialListener p0, Android.App.Activity p1, Java.Lang.Object p2, MediationAdRequest p3, Java.Lang.Object p4);
		void ShowInterstitial ();
	}
}
