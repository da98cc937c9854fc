// Stand-in for Volley's Header (com.android.volley): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Android.Volley
{
	[Register ("com/android/volley/Header", DoNotGenerateAcw = true)]
	public class Header : Java.Lang.Object
	{
		protected Header (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
