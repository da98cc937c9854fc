// Stand-in for Android.Gms.Common.Apis.IGoogleApiClientOnConnectionFailedListener (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener", "", "")]
	public interface IGoogleApiClientOnConnectionFailedListener : IJavaObject
	{
	}
}
