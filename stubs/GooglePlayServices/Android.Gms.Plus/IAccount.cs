// Stand-in for Android.Gms.Plus.IAccount (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Plus
{
	[Register ("com/google/android/gms/plus/Account", "", "")]
	public interface IAccount : IJavaObject
	{
	}
}
