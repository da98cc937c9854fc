// Stand-in for Android.Gms.Cast.LaunchOptions (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Cast
{
	[Register ("com/google/android/gms/cast/LaunchOptions", DoNotGenerateAcw = true)]
	public class LaunchOptions : Java.Lang.Object
	{
		protected LaunchOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
