/*
 * Event data that carries the interstitial adapter named in a dismiss-screen notification. It is
 * read-only after construction and matches the argument of OnDismissScreen.
 */
using System;

namespace Android.Ads.Mediation {

	public class IntersitionalDismissScreenEventArgs : global::System.EventArgs {

		public IntersitionalDismissScreenEventArgs (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Android.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Android.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get {return this.p0;}
		}
	}
}
