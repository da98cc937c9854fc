// Stand-in for Android.Gms.Ads.Mediation.IMediationInterstitialAdapter (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialAdapter", "", "Android.Gms.Ads.Mediation.IMediationInterstitialAdapterInvoker")]
	public interface IMediationInterstitialAdapter : IJavaObject
	{
		void OnDestroy ();
		void OnPause ();
		void OnResume ();
		void RequestInterstitialAd (Android.Content.Context p0, IMediationInterstitialListener p1, Android.OS.Bundle p2, IMediationAdRequest p3, Android.OS.Bundle p4);
		void ShowInterstitial ();
	}
}
