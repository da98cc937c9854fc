/*
 * Event data that carries the interstitial adapter named in a present-screen notification,
 * matching the argument of OnPresentScreen. It is read-only after construction.
 */
using System;

namespace Android.Ads.Mediation {

	public class InterstitialPresentScreenEventArgs : global::System.EventArgs {

		public InterstitialPresentScreenEventArgs (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Android.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Android.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get {return this.p0;}
		}
	}
}
