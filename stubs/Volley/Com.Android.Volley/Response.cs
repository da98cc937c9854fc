// Stand-in for Com.Android.Volley.Response (Volley library): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Android.Volley
{
	[Register ("com/android/volley/Response", DoNotGenerateAcw = true)]
	public class Response : Java.Lang.Object
	{
		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/android/volley/Response$ErrorListener", "", "Com.Android.Volley.Response/IErrorListenerInvoker")]
		public interface IErrorListener : IJavaObject
		{
			void OnErrorResponse (VolleyError error);
		}
	}
}
