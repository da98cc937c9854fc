// Stand-in for Volley's NetworkResponse (com.android.volley): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Android.Volley
{
	[Register ("com/android/volley/NetworkResponse", DoNotGenerateAcw = true)]
	public class NetworkResponse : Java.Lang.Object
	{
		protected NetworkResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
