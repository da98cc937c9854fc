/*
 * Event data holding the banner adapter and the AdRequest error code from a failed-ad callback;
 * both are fixed at construction and only read afterwards.
 */
namespace Android.Ads.Mediation {
	public class BannerFailedToReceiveAdEventArgs : System.EventArgs {

		public BannerFailedToReceiveAdEventArgs (IMediationBannerAdapter p0, AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		IMediationBannerAdapter p0;
		public IMediationBannerAdapter P0 {
			get { return p0; }
		}

		AdRequest.ErrorCode p1;
		public AdRequest.ErrorCode P1 {
			get { return p1; }
		}
	}
}
