// Stand-in for Android.Gms.Ads.Mediation.IMediationInterstitialListener (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialListener", "", "Android.Gms.Ads.Mediation.IMediationInterstitialListenerInvoker")]
	public interface IMediationInterstitialListener : IJavaObject
	{
		void OnAdClicked (IMediationInterstitialAdapter p0);
		void OnAdClosed (IMediationInterstitialAdapter p0);
		void OnAdFailedToLoad (IMediationInterstitialAdapter p0, int p1);
		void OnAdLeftApplication (IMediationInterstitialAdapter p0);
		void OnAdLoaded (IMediationInterstitialAdapter p0);
		void OnAdOpened (IMediationInterstitialAdapter p0);
	}
}
