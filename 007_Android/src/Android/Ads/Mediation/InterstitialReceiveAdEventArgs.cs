/*
 * Event data that carries the interstitial adapter named in an ad-received notification, matching
 * the argument of OnReceivedAd. It is read-only after construction.
 */
using System;

namespace Android.Ads.Mediation {

	public class InterstitialReceiveAdEventArgs : global::System.EventArgs {

		public InterstitialReceiveAdEventArgs (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Android.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Android.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get {return this.p0;}
		}
	}
}
