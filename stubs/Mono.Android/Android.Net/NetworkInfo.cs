// Stand-in for Android.Net.NetworkInfo (Mono.Android).
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public class NetworkInfo : Java.Lang.Object
	{
		protected NetworkInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public NetworkInfo ()
		{
		}

		/// <summary>
		/// Settable here; read-only in Android.
		/// </summary>
		public virtual bool IsConnected { get; set; }
	}
}
