// Stand-in for Volley's RequestQueue (com.android.volley): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Android.Volley
{
	[Register ("com/android/volley/RequestQueue", DoNotGenerateAcw = true)]
	public class RequestQueue : Java.Lang.Object
	{
		protected RequestQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
