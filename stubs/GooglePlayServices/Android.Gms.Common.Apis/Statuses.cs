// Stand-in for Android.Gms.Common.Apis.Statuses (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Status", DoNotGenerateAcw = true)]
	public class Statuses : Java.Lang.Object
	{
		protected Statuses (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
