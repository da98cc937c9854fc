// Stand-in for Android.Gms.Ads.Mediation.INetworkExtras (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	[Register ("com/google/android/gms/ads/mediation/NetworkExtras", "", "")]
	public interface INetworkExtras : IJavaObject
	{
	}
}
