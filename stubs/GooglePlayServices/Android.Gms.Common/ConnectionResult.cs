// Stand-in for Android.Gms.Common.ConnectionResult (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register ("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public class ConnectionResult : Java.Lang.Object
	{
		protected ConnectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
