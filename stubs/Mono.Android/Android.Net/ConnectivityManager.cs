// Stand-in for Android.Net.ConnectivityManager (Mono.Android): this device has no network unless
// ActiveNetworkInfo is set to a connected one.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public class ConnectivityManager : Java.Lang.Object
	{
		protected ConnectivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public ConnectivityManager ()
		{
		}

		public virtual NetworkInfo ActiveNetworkInfo { get; set; }
	}
}
