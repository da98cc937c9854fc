// Stand-in for Android.Ads.Mediation.INetworkExtras (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads.Mediation
{
	[Register ("com/google/ads/mediation/NetworkExtras", "", "")]
	public interface INetworkExtras : IJavaObject
	{
	}
}
