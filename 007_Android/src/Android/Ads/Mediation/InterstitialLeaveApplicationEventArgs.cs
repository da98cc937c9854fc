/*
 * Event data that carries the interstitial adapter named in a leave-application notification,
 * matching the argument of OnLeaveApplication. It is read-only after construction.
 */
using System;

namespace Android.Ads.Mediation {

	public class InterstitialLeaveApplicationEventArgs : global::System.EventArgs {

		public InterstitialLeaveApplicationEventArgs (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Android.Ads.Mediation.IMediationInterstitialAdapter p0;
		public global::Android.Ads.Mediation.IMediationInterstitialAdapter P0 {
			get {return this.p0;}
		}
	}
}
