// Stand-in for Android.Gms.Common.Data.DataHolder (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Data
{
	[Register ("com/google/android/gms/common/data/DataHolder", DoNotGenerateAcw = true)]
	public class DataHolder : Java.Lang.Object
	{
		protected DataHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
