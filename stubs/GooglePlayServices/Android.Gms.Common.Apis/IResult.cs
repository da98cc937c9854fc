// Stand-in for Android.Gms.Common.Apis.IResult (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Result", "", "")]
	public interface IResult : IJavaObject
	{
		Statuses Status { get; }
	}
}
