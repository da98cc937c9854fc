/*
 * Event data for a failed interstitial ad, read-only after construction. It holds the adapter as
 * P0 and the AdRequest.ErrorCode as P1, the same pair that OnFailedToReceiveAd receives.
 */
using System;

namespace Android.Ads.Mediation {

	public class IntersitionalFailedToReceiveAdEventArgs : global::System.EventArgs {

		public IntersitionalFailedToReceiveAdEventArgs (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0, global::Android.Ads.AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Android.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Android.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get {return this.p0;}
		}

		global::Android.Ads.AdRequest.ErrorCode p1;
		public global::Android.Ads.AdRequest.ErrorCode P1 {
			get {return this.p1;}
		}
	}
}
