// Stand-in for Android.Gms.Plus.IMoments (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Plus
{
	[Register ("com/google/android/gms/plus/Moments", "", "")]
	public interface IMoments : IJavaObject
	{
	}
}
