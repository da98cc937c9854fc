// Stand-in for Android.Gms.Common.Data.DataBuffer (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Data
{
	[Register ("com/google/android/gms/common/data/DataBuffer", DoNotGenerateAcw = true)]
	public abstract class DataBuffer : Java.Lang.Object
	{
		protected DataBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual Java.Lang.Object Get (int p0)
		{
			return null;
		}
	}
}
