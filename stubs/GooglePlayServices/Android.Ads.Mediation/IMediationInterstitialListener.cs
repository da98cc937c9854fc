// Stand-in for Android.Ads.Mediation.IMediationInterstitialListener (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads.Mediation
{
	[Register ("com/google/ads/mediation/MediationInterstitialListener", "", "Android.Ads.Mediation.IMediationInterstitialListenerInvoker")]
	public interface IMediationInterstitialListener : IJavaObject
	{
		void OnDismissScreen (IMediationInterstitialAdapter p0);
		void OnFailedToReceiveAd (IMediationInterstitialAdapter p0, Android.Ads.AdRequest.ErrorCode p1);
		void OnLeaveApplication (IMediationInterstitialAdapter p0);
		void OnPresentScreen (IMediationInterstitialAdapter p0);
		void OnReceivedAd (IMediationInterstitialAdapter p0);
	}
}
