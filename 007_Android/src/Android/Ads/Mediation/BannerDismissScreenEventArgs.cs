/*
 * Event data that stores the banner adapter given to the dismiss-screen callback and exposes it
 * read-only.
 */
namespace Android.Ads.Mediation {
	public class BannerDismissScreenEventArgs : System.EventArgs {

		public BannerDismissScreenEventArgs (IMediationBannerAdapter p0)
		{
			this.p0 = p0;
		}

		IMediationBannerAdapter p0;
		public IMediationBannerAdapter P0 {
			get { return p0; }
		}
	}
}
