// Stand-in for Android.Ads.Mediation.IMediationBannerAdapter (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads.Mediation
{
	[Register ("com/google/ads/mediation/MediationBannerAdapter", "", "")]
	public interface IMediationBannerAdapter : IJavaObject
	{
	}
}
