// Stand-in for Android.Gms.Ads.Mediation.IMediationAdRequest (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
	[Register ("com/google/android/gms/ads/mediation/MediationAdRequest", "", "")]
	public interface IMediationAdRequest : IJavaObject
	{
	}
}
