// Stand-in for Android.Gms.Common.Apis.IGoogleApiClientConnectionCallbacks (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks", "", "")]
	public interface IGoogleApiClientConnectionCallbacks : IJavaObject
	{
	}
}
