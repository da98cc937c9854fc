// Stand-in for Android.Gms.Common.Data.IFreezable (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Data
{
	[Register ("com/google/android/gms/common/data/Freezable", "", "")]
	public interface IFreezable : IJavaObject
	{
	}
}
