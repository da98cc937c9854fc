// Stand-in for Android.Webkit.WebViewClient (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WebViewClient () { }
	}
}
