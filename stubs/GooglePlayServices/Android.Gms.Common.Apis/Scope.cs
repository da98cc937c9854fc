// Stand-in for Android.Gms.Common.Apis.Scope (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Scope", DoNotGenerateAcw = true)]
	public class Scope : Java.Lang.Object
	{
		protected Scope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
