/*
 * Six event-argument classes, each holding in a read-only P0 the IMediationInterstitialAdapter
 * passed to its constructor. Their constructor parameters follow the listener callbacks of the
 * same names, so one instance can carry one callback's arguments. Only AdFailedToLoadEventArgs
 * carries a second value.
 */
using System;

namespace Android.Gms.Ads.Mediation
{	
	public class AdClickedEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Set only by the constructor. No null check is made, so a null adapter is stored as
		/// given.
		/// </summary>
		public IMediationInterstitialAdapter P0 { get; private set; }
	

		public AdClickedEventArgs(global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			P0 = p0;
		}
	}

	public class AdClosedEventArgs : global::System.EventArgs
	{
		public IMediationInterstitialAdapter P0 { get; private set; }
	
		public AdClosedEventArgs(global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			P0 = p0;
		}
	}

	public class AdFailedToLoadEventArgs : global::System.EventArgs
	{
		public IMediationInterstitialAdapter P0 { get; private set; }
		/// <summary>
		/// Holds the int passed as p1, in the same position as the int argument of the listener's
		/// OnAdFailedToLoad. The private setter fixes it after construction.
		/// </summary>
		public int P1 { get; private set; }
	
		public AdFailedToLoadEventArgs(global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0, int p1)
		{
			P0 = p0;
			P1 = p1;
		}
	}

	public class AdLeftApplicationEventArgs : global::System.EventArgs
	{
		public IMediationInterstitialAdapter P0 { get; private set; }
	
		public AdLeftApplicationEventArgs(global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			P0 = p0;
		}
	}

	public class AdLoadedEventArgs : global::System.EventArgs
	{
		public IMediationInterstitialAdapter P0 { get; private set; }
	
		public AdLoadedEventArgs(global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			P0 = p0;
		}
	}

	public class AdOpenedEventArgs : global::System.EventArgs
	{
		public IMediationInterstitialAdapter P0 { get; private set; }
	
		public AdOpenedEventArgs(global::Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			P0 = p0;
		}
	}
}
