// Stand-in for Android.Gms.Plus.IPeople (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;
using Android.Gms.Common.Apis;

namespace Android.Gms.Plus
{
	[Register ("com/google/android/gms/plus/People", "", "Android.Gms.Plus.IPeopleInvoker")]
	public interface IPeople : IJavaObject
	{
		Android.Gms.Plus.Model.People.IPerson GetCurrentPerson (IGoogleApiClient p0);
		IPendingResult Load (IGoogleApiClient p0, params string[] p1);
		IPendingResult Load (IGoogleApiClient p0, System.Collections.Generic.ICollection<string> p1);
		IPendingResult LoadConnected (IGoogleApiClient p0);
		IPendingResult LoadVisible (IGoogleApiClient p0, int p1, string p2);
		IPendingResult LoadVisible (IGoogleApiClient p0, string p1);
	}
}
