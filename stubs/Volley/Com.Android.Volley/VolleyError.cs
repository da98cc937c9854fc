// Stand-in for Volley's VolleyError (com.android.volley): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Android.Volley
{
	[Register ("com/android/volley/VolleyError", DoNotGenerateAcw = true)]
	public class VolleyError : Java.Lang.Exception
	{
		protected VolleyError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
