// Stand-in for Android.Gms.Cast.CastDevice (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Cast
{
	[Register ("com/google/android/gms/cast/CastDevice", DoNotGenerateAcw = true)]
	public class CastDevice : Java.Lang.Object
	{
		protected CastDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
