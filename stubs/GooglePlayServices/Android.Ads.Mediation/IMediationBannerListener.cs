// Stand-in for Android.Ads.Mediation.IMediationBannerListener (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads.Mediation
{
	/// <summary>
	/// Callbacks a banner adapter reports to, each naming that adapter.
	/// </summary>
	[Register ("com/google/ads/mediation/MediationBannerListener", "", "Android.Ads.Mediation.IMediationBannerListenerInvoker")]
	public interface IMediationBannerListener : IJavaObject
	{
		void OnClick (IMediationBannerAdapter p0);
		void OnDismissScreen (IMediationBannerAdapter p0);
		void OnFailedToReceiveAd (IMediationBannerAdapter p0, Android.Ads.AdRequest.ErrorCode p1);
		void OnLeaveApplication (IMediationBannerAdapter p0);
		void OnPresentScreen (IMediationBannerAdapter p0);
		void OnReceivedAd (IMediationBannerAdapter p0);
	}
}
