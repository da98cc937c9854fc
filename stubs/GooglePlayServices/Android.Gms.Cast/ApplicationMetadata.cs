// Stand-in for Android.Gms.Cast.ApplicationMetadata (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Cast
{
	[Register ("com/google/android/gms/cast/ApplicationMetadata", DoNotGenerateAcw = true)]
	public class ApplicationMetadata : Java.Lang.Object
	{
		protected ApplicationMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
