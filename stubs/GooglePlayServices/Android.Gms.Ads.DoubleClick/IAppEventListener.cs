// Stand-in for Android.Gms.Ads.DoubleClick.IAppEventListener (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Ads.DoubleClick
{
	[Register ("com/google/android/gms/ads/doubleclick/AppEventListener", "", "")]
	public interface IAppEventListener : IJavaObject
	{
		void OnAppEvent (string p0, string p1);
	}
}
