// Stand-in for Android.Gms.Common.Apis.IGoogleApiClient (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/GoogleApiClient", "", "Android.Gms.Common.Apis.IGoogleApiClientInvoker")]
	public interface IGoogleApiClient : IJavaObject
	{
		bool IsConnected { get; }
		bool IsConnecting { get; }
		Android.OS.Looper Looper { get; }
		Java.Lang.Object B (Java.Lang.Object p0);
		Android.Gms.Common.ConnectionResult BlockingConnect ();
		Android.Gms.Common.ConnectionResult BlockingConnect (long p0, Java.Util.Concurrent.TimeUnit p1);
		void Connect ();
		void Disconnect ();
		bool IsConnectionCallbacksRegistered (IGoogleApiClientConnectionCallbacks p0);
		bool IsConnectionFailedListenerRegistered (IGoogleApiClientOnConnectionFailedListener p0);
		void Reconnect ();
		void RegisterConnectionCallbacks (IGoogleApiClientConnectionCallbacks p0);
		void RegisterConnectionFailedListener (IGoogleApiClientOnConnectionFailedListener p0);
		void StopAutoManage ();
		void UnregisterConnectionCallbacks (IGoogleApiClientConnectionCallbacks p0);
		void UnregisterConnectionFailedListener (IGoogleApiClientOnConnectionFailedListener p0);
	}
}
