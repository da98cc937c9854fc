// Stand-in for Android.Webkit.WebView (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Android.Views.ViewGroup
	{
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WebView (Android.Content.Context context) : base (context) { }
	}
}
