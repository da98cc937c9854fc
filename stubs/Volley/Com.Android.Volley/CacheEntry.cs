// Stand-in for Volley's Cache.Entry (com.android.volley): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Android.Volley
{
	[Register ("com/android/volley/Cache$Entry", DoNotGenerateAcw = true)]
	public class CacheEntry : Java.Lang.Object
	{
		protected CacheEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
